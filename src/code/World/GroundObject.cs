using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>A ground unit in the world: the turreted unit on the opposing side, made from the data and the place that
	/// the scene gives it; and its gun's rounds and launcher's missiles, fired as the unit's turret asks.</summary>
	public class GroundObject : MonoBehaviour
	{
		public qusno486 data;
		public k41h7698 w80j6876;
		public tx15444k unit;
		public AircraftObject target;	// what the world hands its turret to aim at
		private xsrd107f gun;
		private readonly RigidBody radar = new RigidBody();	// its tracking radar, which looks at its target: the launcher's missiles leave along it and it guides them
		private int launches;

		void Start()
		{
			k41h7698 setup = new k41h7698();
			setup.ks4npznl = new m77eh4b9();
			setup.ks4npznl.d8x53828 = true;
			setup.a2i8pql7 = new RigidBody();
			setup.a2i8pql7.position = Coordinates.Unity.toValleRa(transform.position);
			setup.a2i8pql7.SetOrientation(Coordinates.Unity.toValleRa(transform.rotation));
			setup.oua06kq2 = data;
			setup.unsr6ye4 = h87890pk.p18e8469.Veteran;
			w80j6876 = setup;
			unit = new tx15444k(setup);
			if (data.x58i2z63 != null)
			{
				gun = new xsrd107f(data.t8v54ea1.Length, data.x58i2z63.vyqjf91m, 0);
			}
			Globals.flightEngine.groundUnits.Add(this);
		}

		/// <summary>The direction in which its gun points.</summary>
		public Vector3D r3kld488()
		{
			return unit.flightModel.c3g1c7jp.j;
		}

		/// <summary>Its hits are not reported: it is a replay.</summary>
		public bool i9e457ih()
		{
			return w80j6876.ks4npznl.y5a917jr;
		}

		void FixedUpdate()
		{
			double deltaTime = Time.deltaTime;
			unit.Update(deltaTime);
			if (unit.state.ebkz5d69)
			{
				return;
			}
			radar.position = unit.rigidBody.position;
			if (target != null)
			{
				Matrix3D look = new Matrix3D();
				look.SetFromVector(target.rigidBody - radar);
				radar.SetOrientation(look);
			}
			FlightEngine engine = Globals.flightEngine;
			if (gun != null)
			{
				gun.f6d19441 -= deltaTime;
				if (unit.state.z7a1pu33 && gun.f6d19441 <= 0.0)
				{
					gun.y59h87h4();
					for (int muzzle = 0; muzzle < gun.oh16v3yy; muzzle++)
					{
						GameObject bullet = engine.prefabs.Create("bBO", transform.position, transform.rotation);
						((BulletObject)bullet.GetComponent(BulletObject.g_ClassName)).Init(unit.data.x58i2z63, this, unit.turret != null ? unit.turret.GetWorldPositionA(muzzle) : unit.rigidBody.GetWorldPosition(unit.data.t8v54ea1[muzzle]));
					}
				}
				else if (gun.f6d19441 < 0.0)
				{
					gun.f6d19441 = 0.0;
				}
			}
			if (unit.state.yhac15g4 && target != null)
			{
				int rail = launches++ % unit.data.a75jm9g9.Length;
				Vector3D railPosition = unit.turret != null ? unit.turret.GetWorldPositionB(rail) : unit.rigidBody.GetWorldPosition(unit.data.a75jm9g9[rail]);
				engine.Launch(unit.data.vb7736s9, radar, radar.ConvertToBodyVector(railPosition - radar.position), true, w80j6876, target, this);
			}
		}
	}
}
