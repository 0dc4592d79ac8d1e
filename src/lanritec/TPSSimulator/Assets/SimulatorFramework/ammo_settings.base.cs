using ValleRa.Math;

namespace ValleRa {
	public abstract class ammo_settings : fzb223xt {
		public enum guidance_type {
			semi_active_radar = (int)vwv6s959.wi720k4r,
			active_radar = (int)vwv6s959.cg37a67k,
			infrared = (int)vwv6s959.wa94iy15,
			imaging_infrared = (int)vwv6s959.na5may46,
			radio_command = (int)vwv6s959.a56b42bc,
			anti_radiation = (int)MissileType.GuidanceType.TargetOfOpportunity,
			electro_optical = (int)MissileType.GuidanceType.Predicted
		}

		public string name { get { return vyqjf91m; } set { vyqjf91m = value; } }
		public string long_name { get { return x6z07926; } set { x6z07926 = value; } }
		public string parent_ammo { get { return vja186u5; } set { vja186u5 = value; } }
		public double weight { get { return u6vt4ewb; } set { u6vt4ewb = value; } }
		public double diameter { get { return gpx4f42r; } set { gpx4f42r = value; } }
		public double length { get { return z2k3w25i; } set { z2k3w25i = value; } }
		public double area { get { return h382el89; } set { h382el89 = value; } }
		public double trail_length { get { return rlfj6np9; } set { rlfj6np9 = value; } }
		public double switch_time { get { return ta1w20p3; } set { ta1w20p3 = value; } }
		public double motor_delay { get { return moz4a579; } set { moz4a579 = value; } }
		public new guidance_type guidance { get { return (guidance_type)btvtqyzp; } set { btvtqyzp = (vwv6s959)value; } }
		public int motor_power { get { return g9ajlw3l; } set { g9ajlw3l = value; } }
		public double fly_time { get { return ll048p2p; } set { ll048p2p = value; } }
		public double skid_time { get { return u7tn7hub; } set { u7tn7hub = value; } }
		public int detach_delay { get { return p5rgch59; } set { p5rgch59 = value; } }
		public double minimum_condition { get { return vs5y65yi; } set { vs5y65yi = value; } }
		public double max_altitude { get { return of7v8jl2; } set { of7v8jl2 = value; } }
		public double min_altitude { get { return ou72643x; } set { ou72643x = value; } }
		public double angle_limit { get { return n4vx3936; } set { n4vx3936 = value; } }
		public double random_angle { get { return b89el98z; } set { b89el98z = value; } }
		public double rel_min_altitude { get { return e6mi8d7z; } set { e6mi8d7z = value; } }
		public int max_angle_speed { get { return h9pxgs3g; } set { h9pxgs3g = value; } }
		public double angle_speed_ratio_limit { get { return wx2380m2; } set { wx2380m2 = value; } }
		public double launch_force { get { return xpx6fn2h; } set { xpx6fn2h = value; } }
		public double air_consumption { get { return fj5h112z; } set { fj5h112z = value; } }
		public double wind_speed_yaw { get { return rt206gny; } set { rt206gny = value; } }
		public double wind_speed_pitch { get { return y75yg55f; } set { y75yg55f = value; } }
		public Vector3D cog { get { return hr0852g5; } set { hr0852g5 = value; } }
		public bool follow { get { return xa0dwsgr; } set { xa0dwsgr = value; } }
		public bool is_active { get { return n4bxd7ku; } set { n4bxd7ku = value; } }
		public bool can_snap { get { return u5yw15lr; } set { u5yw15lr = value; } }
		public bool ew_mode { get { return hr376597; } set { hr376597 = value; } }
		public double stabilizer { get { return u5g69he4; } set { u5g69he4 = value; } }

		public void update_values() {
			h82hq9tq();
		}
	}
}
