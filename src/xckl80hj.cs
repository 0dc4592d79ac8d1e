/*
 * Drives one mount. i593wd9q holds rest angles, target angles ajwtjkm1 and current angles
 * okt3cjlz. Each g5lb28o5 tick lets one controller set the target angles, pans toward them, then
 * rebuilds the world matrix. p1n196uc fires timed bursts whose drop and lead compensation change
 * after each burst, and fzeo563t steps a launch state machine. Both controllers write into the
 * shared mju27m98 state and test alignment against c3g1c7jp, which holds the orientation from the
 * previous tick.
 */
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa {
	public class i593wd9q {
		public qusno486 gqu88286;
		public mju27m98 bo31zp4g;
		public RigidBody c202m265;

		public Matrix3D t2636668;
		public Matrix3D c3g1c7jp;

		public RigidBody s8z7e706;
		public kk028x12 z0b944w0;

		public Angles3D ajwtjkm1;
		public Angles3D okt3cjlz;

		private p1n196uc gunControl;
		private fzeo563t launcherControl;

		public i593wd9q(tx15444k source, k41h7698 config)
		    : base() {
			gqu88286 = source.data;
			bo31zp4g = source.state;
			c202m265 = source.rigidBody;

			okt3cjlz.yaw = gqu88286.is3p76ny;
			okt3cjlz.pitch = gqu88286.vnb33i87;
			ajwtjkm1 = okt3cjlz;

			t2636668 = new Matrix3D();
			t2636668.SetFromAngles(okt3cjlz);
			c3g1c7jp = c202m265.ConvertToWorldMatrix(t2636668);

			// A gun controller is made when x58i2z63 is set and a launcher controller when
			// vb7736s9 is set; if both exist, g5lb28o5 runs only the gun one.
			if(gqu88286.x58i2z63 != null) {
				gunControl = new p1n196uc(this, System.Convert.ToInt32(config.unsr6ye4));
			}
			if(gqu88286.vb7736s9 != null) {
				launcherControl = new fzeo563t(this, System.Convert.ToInt32(config.unsr6ye4));
			}
		}

		/// <summary>
		/// Halves per level: 8, 4, 2, 1 for levels up to 3, then 0.5. Both controllers use it as a
		/// timer length.
		/// </summary>
		public static double u7k71gqj(int level) {
			if(level <= 0) {
				return 8.0;
			}
			if(level <= 1) {
				return 4.0;
			}
			if(level <= 2) {
				return 2.0;
			}
			if(level <= 3) {
				return 1.0;
			}
			return 0.5;
		}

		public void dc82l4ro(cim34964 target) {
			if(target != null) {
				s8z7e706 = target.quc4mf99;
				z0b944w0 = target.t4v79cv3;
			} else {
				s8z7e706 = null;
				z0b944w0 = null;
			}
		}

		/// <summary>
		/// The order matters: the controller sets ajwtjkm1 first, PanToAim moves okt3cjlz toward
		/// it, and the matrix is rebuilt last. With no controller and no target, the mount goes
		/// back to its rest angles.
		/// </summary>
		public void g5lb28o5(double deltaTime) {
			if(gunControl != null) {
				gunControl.h920v435(deltaTime);
			} else if(launcherControl != null) {
				launcherControl.o8y0vj34(deltaTime);
			} else if(s8z7e706 != null) {
				AimAtTarget();
			} else {
				ajwtjkm1.yaw = gqu88286.is3p76ny;
				ajwtjkm1.pitch = gqu88286.vnb33i87;
			}

			PanToAim(deltaTime);

			if(gunControl != null) {
				bo31zp4g.z7a1pu33 = gunControl.boehjc7m;
			} else if(launcherControl != null) {
				bo31zp4g.yhac15g4 = launcherControl.c7q087gd;
			}

			t2636668.SetFromAngles(okt3cjlz);
			c3g1c7jp = c202m265.ConvertToWorldMatrix(t2636668);
		}

		private bool PanToAim(double deltaTime) {
			bool ret = true;
			// Rates are scaled by deltaTime, and a rate of 0 leaves that axis still. Pitch always
			// gets its limit pair, while yaw gets its pair only when m31k553i is set.
			if(gqu88286.c6142lm9 > 0.0) {
				ret &= okt3cjlz.PanPitch(ajwtjkm1.pitch, gqu88286.c6142lm9 * deltaTime, gqu88286.v49pa9ug, gqu88286.sq3tg8i6, true);
			}
			if(gqu88286.f52m6u2k > 0.0) {
				if(gqu88286.m31k553i) {
					ret &= okt3cjlz.PanYaw(ajwtjkm1.yaw, gqu88286.f52m6u2k * deltaTime, gqu88286.iriva99c, gqu88286.f68gvp14, true);
				} else {
					ret &= okt3cjlz.PanYaw(ajwtjkm1.yaw, gqu88286.f52m6u2k * deltaTime);
				}
			}
			return ret;
		}

		private void AimAtTarget() {
			// The offset from mount to target is converted to body axes before it sets the aim
			// angles.
			Vector3D posit = s8z7e706 - c202m265;
			ajwtjkm1.SetFromVector(c202m265.ConvertToBodyVector(posit));
		}
	}

	public class mju27m98 {
		public bool ebkz5d69;
		public double jh334k7y;
		public bool su6g61e3;
		public double p9tq7886;
		public double psnr4621;
		public bool np2vp2vq;
		public bool z7a1pu33;
		public bool yhac15g4;
		public int cz9hs973;
		public bool w3f1lm74;
		public bool s385zn97;

		public mju27m98()
		    : base() {
		}
	}

	public class p1n196uc {
		private const double AlignThreshold = 0.866;

		public bool boehjc7m;

		i593wd9q mount;

		int dropCounter;
		int leadCounter;
		w95a6n7x burstTimer;
		w95a6n7x pauseTimer;
		bool pauseElapsed;
		int skill;

		public p1n196uc(i593wd9q owner, int level)
		    : base() {
			mount = owner;
			skill = level;
			double cool = i593wd9q.u7k71gqj(skill);
			pauseTimer = new w95a6n7x(cool);

			// Burst length is (3 - 0.5*level) times mtkh0n42, so level 2 gives 2*mtkh0n42. The
			// pause length comes from u7k71gqj.
			double du = 3.0 - (0.5 * System.Convert.ToDouble(level));
			burstTimer = new w95a6n7x(du * mount.gqu88286.x58i2z63.mtkh0n42);
			burstTimer.l58myx9u();
			pauseTimer.l58myx9u();
			pauseTimer.r7cnv635(ValleRa.Math.Random.GetRandom(cool));

			ResetCounters();
		}

		public void h920v435(double deltaTime) {
			if(mount.s8z7e706 != null) {
				Vector3D offset = mount.s8z7e706 - mount.c202m265;
				double distance = offset.GetMagnitude();
				double flightTime = distance * mount.gqu88286.x58i2z63.b7aj92h6;
				// Drop compensation is full while dropCounter is 10 or less and shrinks by 0.05
				// per step above that, so 14 gives 0.8 of 0.5*g*t².
				double dropTime = flightTime * Misc.Clamp(0.0, 1.0, 1.0 + 0.05 * System.Convert.ToDouble(10 - dropCounter));
				offset.z += 0.5 * (dropTime * dropTime * 9.80665);

				// Lead grows by 0.1 per leadCounter step and is full from 10 up, so 5 leads by
				// half the target's motion over flightTime.
				double leadFactor = Misc.Clamp(0.0, 1.0, 0.1 * System.Convert.ToDouble(leadCounter));
				if(leadFactor > 0.0) {
					offset += (mount.s8z7e706.velocity * flightTime * leadFactor);
				}
				bool aim = true;
				bool inRange = distance < mount.gqu88286.uph740mf;
				if(boehjc7m) {
					UpdateBurst(deltaTime);
					// The counters advance only when a burst ends, and clearing pauseElapsed makes
					// the next burst wait out the pause timer.
					if(!boehjc7m) {
						dropCounter++;
						leadCounter++;
						pauseElapsed = false;
					}
				} else {
					if(!pauseElapsed && pauseTimer.r7cnv635(deltaTime)) {
						pauseElapsed = true;
					}
					if(pauseElapsed && inRange) {
						offset.Normalize();
						// The barrel axis j and the unit offset must have a dot product of at
						// least 0.866, which is within about 30 degrees.
						if(mount.c3g1c7jp.j * offset >= p1n196uc.AlignThreshold) {
							boehjc7m = true;
							burstTimer.l58myx9u();
						}
					}
					// Out of range while idle returns the mount to rest; during a burst it keeps
					// tracking.
					if(!inRange) {
						aim = false;
					}
				}
				if(aim) {
					mount.ajwtjkm1.SetFromVector(mount.c202m265.ConvertToBodyVector(offset));
				} else {
					ResetAim();
				}
			} else {
				// Losing the target restores the starting counters, and a running burst finishes
				// while aiming at rest.
				ResetCounters();
				if(boehjc7m) {
					UpdateBurst(deltaTime);
					ResetAim();
				}
			}
		}

		private void ResetCounters() {
			dropCounter = mount.gqu88286.iz6g6j08 + skill;
			leadCounter = mount.gqu88286.u50y44ey + skill;
		}

		private void UpdateBurst(double deltaTime) {
			if(burstTimer.r7cnv635(deltaTime)) {
				boehjc7m = false;
				pauseTimer.l58myx9u();
			}
		}

		private void ResetAim() {
			mount.ajwtjkm1.yaw = mount.gqu88286.is3p76ny;
			mount.ajwtjkm1.pitch = mount.gqu88286.vnb33i87;
		}
	}

	/// <summary>
	/// State 0 waits for readyTimer, 1 waits for aimTimer, 2 launches once every gate passes, and 3
	/// waits for salvoTimer before going back to 1.
	/// </summary>
	public class fzeo563t {
		private const double LeadScale = 1.0 / 600.0;
		public bool c7q087gd;

		i593wd9q mount;

		w95a6n7x aimTimer;
		w95a6n7x salvoTimer;
		w95a6n7x readyTimer;
		int launchCount;
		int state;
		bool aimReset;

		public fzeo563t(i593wd9q owner, int level)
		    : base() {
			mount = owner;
			double ret = i593wd9q.u7k71gqj(level);
			aimTimer = new w95a6n7x(ret);
			salvoTimer = new w95a6n7x(mount.gqu88286.tv4z2dg3);
			readyTimer = new w95a6n7x(mount.gqu88286.mf946j2q);
			aimTimer.l58myx9u();
			salvoTimer.l58myx9u();
			readyTimer.l58myx9u();
			readyTimer.r7cnv635(level * 3.0);
			state = 0;
		}

		public void o8y0vj34(double deltaTime) {
			bool resetAim = true;
			// Cleared every tick, so the flag is true only on the tick of a launch.
			c7q087gd = false;
			if(!mount.bo31zp4g.w3f1lm74) {
				mount.s8z7e706 = null;
			}
			if((state == 0) && readyTimer.r7cnv635(deltaTime)) {
				state = 1;
			}
			if(state > 0 && mount.s8z7e706 != null) {
				// Engagement stops once launchCount reaches the length of a75jm9g9, unless
				// pw34w630 is null.
				if(launchCount < mount.gqu88286.a75jm9g9.Length || mount.gqu88286.pw34w630 == null) {
					Vector3D posit = mount.s8z7e706 - mount.c202m265;
					double distance = posit.GetMagnitude();
					// A target 3000 away is led by 5 time units of its velocity.
					double leadTime = distance * LeadScale;

					posit += mount.s8z7e706.velocity * leadTime;
					bool inRange = distance < mount.gqu88286.sh6q9b83;
					if(inRange && mount.bo31zp4g.s385zn97) {
						resetAim = false;
						if(state == 1) {
							if(aimTimer.r7cnv635(deltaTime)) {
								state = 2;
							}
						} else if(state >= 3) {
							resetAim = true;
							if(salvoTimer.r7cnv635(deltaTime)) {
								state = 1;
								aimTimer.l58myx9u();
							}
						}
						if(state == 2) {
							// Launch also needs cz9hs973 below z1ga34f6, distance above half of
							// czq7470j, and the led point's z below w59zzv54.
							if(mount.bo31zp4g.cz9hs973 < mount.gqu88286.z1ga34f6 && distance > 0.5 * mount.gqu88286.czq7470j && posit.z < mount.gqu88286.w59zzv54) {
								posit.Normalize();
								if(mount.c3g1c7jp.j * posit >= mount.gqu88286.fzl395i0) {
									c7q087gd = true;
									launchCount++;
									state = 3;
									salvoTimer.l58myx9u();
								}
							}
						}
					} else if(state > 1) {
						state = 1;
						readyTimer.l58myx9u();
					}

					if(!resetAim || mount.gqu88286.pw34w630 == null) {
						mount.ajwtjkm1.SetFromVector(mount.c202m265.ConvertToBodyVector(posit));
						resetAim = false;
						aimReset = false;
					}
				}
			}
			// Returning to rest waits for aimTimer, and aimReset keeps this from repeating until
			// aiming resumes.
			if(resetAim && !aimReset) {
				if(aimTimer.r7cnv635(deltaTime)) {
					ResetAim();
					aimReset = true;
				}
			}
		}

		private void ResetAim() {
			mount.ajwtjkm1.yaw = mount.gqu88286.is3p76ny;
			mount.ajwtjkm1.pitch = mount.gqu88286.vnb33i87;
		}
	}
}
