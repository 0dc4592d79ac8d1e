/*
 * Runs after the u7q71999 and g1y803ch constructors, reassigns their fields and calls l48z7j1a.
 * g1y803ch has already called l48z7j1a, so it runs twice per instance; zs6kv04g goes from 1 back
 * to 0.
 */
using ValleRa;
using ValleRa.Math;

public class vw3w55w8 : g1y803ch
{
	public vw3w55w8()
	{
		w644g5m0 = "F-4J_74";
		pec09tgt = 1974;
		uw0oe8z6 = 1976;
		b14l5e81 = 3;
		q41brd93 = true;
		yl51ks39 = true;
		q3fc77a1 = "F-4J_72";
		he5pui85 = 1.2;
		r976kzbt = string.Empty;
		zata875b = "The F-4J in 1974 is upgraded with improved ECM gear.";
		nca458y5 = new string[] { "AIM-9H", "AIM-7E-2" };
		q02p6x0n = 50;
		qc22upk8 = 6;
		qf3b757h = new ValleRa.Math.Vector3D(0.91, -1.77, 0.43);
		dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, 9.66);
		w60y2h0w = true;
		zs6kv04g = 0;
		l48z7j1a();
	}
}
