using ValleRa.Math;
using Xunit;

namespace ValleRa.Tests
{
	public class MathTests
	{
		[Fact]
		public void AngleHelpersWrapAndGuard()
		{
			Assert.Equal(-Angle.halfPi, Angle.Normalize(3 * Angle.halfPi), 12);
			Assert.Equal(Angle.twoPi - 0.5, Angle.Normalize(-0.5, Angle.pi), 12);
			Assert.Equal(0.0, SafeTrig.Atan2(0.0, 0.0));
			Assert.Equal(Angle.halfPi, SafeTrig.Asin(1.0000001));
			Assert.Equal(-(float)Angle.halfPi, SafeTrig.Asin(-1.5f));
		}

		[Fact]
		public void Table1DInterpolatesAndScales()
		{
			Table1D table = new Table1D();
			table.Set(0.1, 0.5, new double[] { 1, 2, 4 }, false);
			table.MultiplyValues(10);
			Assert.Equal(15, table.Interpolate(0.55), 9);
			Assert.Equal(30, table.Interpolate(0.65), 9);
			Assert.Equal(3, table.GetSize());
		}

		[Fact]
		public void TablePairScalesKeysAndInterpolates()
		{
			TablePair table = new TablePair(new double[,] { { 0, 0 }, { 10, 1 }, { 30, 2 } }, false);
			table.MultiplyScale(Angle.deg2Rad);
			Assert.Equal(0.5, table.Interpolate(5 * Angle.deg2Rad), 9);
			Assert.Equal(1.5, table.Interpolate(20 * Angle.deg2Rad), 9);
		}

		[Fact]
		public void TablesHoldTheirEndValuesAndAnEmptyTableItsDefault()
		{
			Table1D table = new Table1D();
			table.defaultValue = 7;
			Assert.Equal(7, table.Interpolate(3));
			table.Set(1, 0, new double[] { 2, 4 }, false);
			Assert.Equal(2, table.Interpolate(-5));
			Assert.Equal(4, table.Interpolate(5));
			TablePair pairs = new TablePair(new double[,] { { 1, 5 }, { 2, 6 } }, false);
			Assert.Equal(5, pairs.Interpolate(0));
			Assert.Equal(6, pairs.Interpolate(9));
		}

		[Fact]
		public void AnglesMatrixAndQuaternionRoundTrip()
		{
			Matrix3D m = new Matrix3D();
			m.SetFromAngles(0.3, -0.2, 0.7);
			Angles3D angles = new Angles3D();
			angles.SetFromMatrix(m);
			Assert.Equal(0.3, angles.yaw, 12);
			Assert.Equal(-0.2, angles.pitch, 12);
			Assert.Equal(0.7, angles.roll, 12);

			Quaternion q = new Quaternion();
			q.SetFromMatrix(m);
			Matrix3D back = new Matrix3D(q);
			AssertNear(m.i, back.i);
			AssertNear(m.j, back.j);
			AssertNear(m.k, back.k);

			Vector3D world = new Vector3D(1, -2, 3);
			AssertNear(world, m * (world * m));
			AssertNear(world, Matrix3D.GetTranspose(m) * (m * world));
		}

		[Fact]
		public void HeadingIsClockwiseAndBodyRotationsComposeInTheBodyFrame()
		{
			Matrix3D east = new Matrix3D();
			east.SetFromAngles(Angle.halfPi, 0);
			AssertNear(new Vector3D(1, 0, 0), east.j);

			Matrix3D turned = new Matrix3D();
			turned.RotateYaw(Angle.halfPi);
			turned.RotatePitch(0.4);
			Matrix3D expected = new Matrix3D();
			expected.SetFromAngles(Angle.halfPi, 0.4, 0);
			AssertNear(expected.j, turned.j);

			Quaternion q = new Quaternion();
			q.SetFromAngles(Angle.halfPi, 0.4);
			AssertNear(expected.k, new Matrix3D(q).k);

			Matrix3D pitched = new Matrix3D();
			pitched.RotatePitch(0.4);
			AssertNear(expected.j, (east * pitched).j);
		}

		private static void AssertNear(Vector3D expected, Vector3D actual)
		{
			Assert.Equal(expected.x, actual.x, 9);
			Assert.Equal(expected.y, actual.y, 9);
			Assert.Equal(expected.z, actual.z, 9);
		}
	}
}
