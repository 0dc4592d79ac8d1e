/*
 * Runs after the u7q71999 constructor, overrides some of its fields, then calls l48z7j1a; the
 * inherited o420678x still matches the new two-name nca458y5.
 */
using ValleRa;

public class g1y803ch : u7q71999
{
	public g1y803ch()
	{
		w644g5m0 = "F-4J_72";
		pec09tgt = 1972;
		uw0oe8z6 = 1975;
		q41brd93 = true;
		yl51ks39 = true;
		q3fc77a1 = "F-4J_70";
		r976kzbt = "F-4J";
		he5pui85 = 1.2;
		zata875b = string.Empty;
		nca458y5 = new string[] { "AIM-9H", "AIM-7E-2" };
		rp7eu7b4 = false;
		zs6kv04g = 1;
		l48z7j1a();
	}
}
