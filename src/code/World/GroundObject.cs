using UnityEngine;
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>A ground unit in the world: the turreted unit made from its spawn setup, and its transform, which follows
	/// the unit's body.</summary>
	public class GroundObject : MonoBehaviour
	{
		public k41h7698 w80j6876;
		public tx15444k unit;

		public void Init(k41h7698 setup)
		{
			w80j6876 = setup;
			unit = new tx15444k(setup);
			transform.position = Coordinates.ValleRaEngine.toUnity(unit.rigidBody.position);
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
			unit.Update(Time.deltaTime);
		}
	}
}
