/*
 * Builds on ccv39z88 the same way: that constructor runs in full first, then this one replaces the
 * identity strings and nca458y5, rewrites i2trl4yd[0] to [3], and calls l48z7j1a() last. Unlike
 * mz3v48cv, it does not assign q41brd93.
 */
using System;
using ValleRa;

public class un5n7y2a : ccv39z88
{
	public un5n7y2a()
	{
		this.w644g5m0 = "EF-2000_DE";
		this.wnm1rm5c = "EF-2000 Eurofighter";
		this.t88om52o = k3xs0is5.vw7djewh.GERMANY_NEW;
		this.pec09tgt = 2004;
		this.uw0oe8z6 = 2020;
		this.b14l5e81 = 2;
		this.zata875b = "The EF-2000 is the German designation for the multi-national Eurofighter.";
		this.nca458y5 = new string[]
		{
			"IRIS-T",
			"AIM-120B"
		};
		this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-4.494, -2.667, -0.903);
		this.i2trl4yd[1] = new ValleRa.Math.Vector3D(4.494, -2.667, -0.903);
		this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.707, -1.848, -0.99);
		this.i2trl4yd[3] = new ValleRa.Math.Vector3D(3.707, -1.848, -0.99);
		this.l48z7j1a();
	}

	public un5n7y2a(int r2r173lg) : this()
	{
		this.c29za9hj = r2r173lg;
	}
}
