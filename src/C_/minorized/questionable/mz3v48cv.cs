/*
 * Builds on ccv39z88, whose constructor runs in full first. This one then sets ITALY and its
 * identity strings, replaces nca458y5, and rewrites i2trl4yd[0] to [3] in the ten-entry inherited
 * array. The other six entries, g5yjt8xa and o420678x stay as inherited. It ends by calling
 * l48z7j1a().
 */
using System;
using ValleRa;

public class mz3v48cv : ccv39z88
{
	public mz3v48cv()
	{
		this.w644g5m0 = "EF-2000_IT";
		this.wnm1rm5c = "F-2000A Typhoon";
		this.t88om52o = k3xs0is5.vw7djewh.ITALY;
		this.pec09tgt = 2004;
		this.uw0oe8z6 = 2020;
		this.b14l5e81 = 2;
		this.q41brd93 = true;
		this.zata875b = "The F-2000A is the Italian designation for the multi-national Eurofighter.";
		this.nca458y5 = new string[]
		{
			"AIM-9L",
			"AIM-120B"
		};
		this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-4.494, -2.667, -0.903);
		this.i2trl4yd[1] = new ValleRa.Math.Vector3D(4.494, -2.667, -0.903);
		this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.707, -1.848, -0.99);
		this.i2trl4yd[3] = new ValleRa.Math.Vector3D(3.707, -1.848, -0.99);
		this.l48z7j1a();
	}

	public mz3v48cv(int r2r173lg) : this()
	{
		this.c29za9hj = r2r173lg;
	}
}
