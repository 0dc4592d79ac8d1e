using UnityEngine;
using ValleRa.Physics;

namespace ValleRa
{
	/// <summary>An aircraft in the world: its definition, the flight model made from its spawn setup, whose body it
	/// flies, and its model's transform, which follows the body.</summary>
	public class AircraftObject : MonoBehaviour
	{
		public k41h7698 ybeym3ct;
		public liqp5wia data;
		public cim34964 flightModel;
		public RigidBody rigidBody;
		public zd2x179p controls;
		public kk028x12 flightState;
		public Transform modelTransform;

		public void Init(k41h7698 setup)
		{
			ybeym3ct = setup;
			data = setup.uti8u5sg;
			flightModel = new cim34964(setup);
			rigidBody = flightModel.quc4mf99;
			controls = flightModel.m17t797e;
			flightState = flightModel.t4v79cv3;
			modelTransform = transform;
			UpdateTransform();
		}

		public RigidBody ed4m2ch1
		{
			get { return rigidBody; }
		}

		/// <summary>Its bullets can hit any aircraft or ground unit: it is on the player's side.</summary>
		public bool dm5r9427()
		{
			return !ybeym3ct.ks4npznl.d8x53828;
		}

		/// <summary>Its hits are not reported: it is a replay.</summary>
		public bool f9743zw7()
		{
			return ybeym3ct.ks4npznl.y5a917jr;
		}

		void FixedUpdate()
		{
			flightModel.xlc5rh27(Time.deltaTime);
			UpdateTransform();
		}

		private void UpdateTransform()
		{
			modelTransform.position = Coordinates.ValleRaEngine.toUnity(rigidBody.position);
			modelTransform.rotation = Coordinates.ValleRaEngine.toUnity(rigidBody.GetOrientation());
		}
	}
}
