/*
 * Places the game camera relative to the player's aircraft in one of three modes chosen by
 * cameraHasLookAt and cameraHoming. In chase mode LateUpdate rebuilds the camera each frame from
 * the aircraft's rigid-body state. In look-at mode FixedUpdate orbits the aircraft using yaw,
 * pitch and a distance factor fed by the input device's look axes and a WTHotRectB touch area. In
 * replay-homing mode the camera holds a fixed world point and turns to follow. jump_to_position
 * binds the aircraft and its camera constants and must run before the orbit or homing code reads
 * aircraftBody.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;

public class AircraftCamera : MonoBehaviour
{
	public AircraftObject		aircraft						= null;
		
	private RigidBody			aircraftBody					= null;

	private bool				cameraHasLookAt					= false;
	private bool				cameraHoming					= false;
	private FlightEngine		flightEngine					= null;
	private Transform			cameraTransform					= null;
	private Vector3D			cameraWorldPosition;
	private Matrix3D			cameraOrient;
	private float				cameraYaw						= 0;
	private float				cameraPitch						= 0;
	/// <summary>
	/// Multiplier on tiltCamera2 for the orbit distance; taken from the touch area's pinch scale
	/// and reset to 1 on retarget.
	/// </summary>
	private float				cameraDistanceFactor			= 0;
	/// <summary>
	/// Orbit distance limits, set in jump_to_position and passed to the touch area as ratios of
	/// tiltCamera2.
	/// </summary>
	private float				gCameraMinDistance				= 0;
	private float				gCameraMaxDistance				= 0;
	private InputDevice			mInputDevice;

	/// <summary>
	/// True while the touch area's pan or pinch has not settled; while true any touch may start a
	/// pan, otherwise a pan must begin inside the hot rectangle.
	/// </summary>
	public bool					mHotTouch						= false;

	/// <summary>
	/// Base camera distance behind the aircraft, replaced per aircraft in jump_to_position.
	/// </summary>
	private float				tiltCamera2						= 16.0f;
	private float				lateralOffset					= 4.0f;		// lateral offset of camera

	// Camera movement factors:
	private static float		gLookAtRotationResponse			= 15.0f;
	private static float		gTurnResponse					= 5.0f;
	/// <summary>
	/// 0.017453292 is pi/180, so this is 125 degrees, about 2.18 radians, per second; the maximum
	/// is half of that, about 1.09.
	/// </summary>
	private static float		gLookAtCamRotationRate			= gTurnResponse * 25.0f * 0.017453292f;
	private static float		gLookAtCamRotationRateMax		= 0.5f * gLookAtCamRotationRate;
	/// <summary>
	/// 50 degrees, about 0.87 radians, per second.
	/// </summary>
	private static float		gTurnCamRotationRate			= gTurnResponse * 10.0f * 0.017453292f;
	private static float		gDeltaTimeMax					= 0.1f;
	/// <summary>
	/// Plus or minus 80 degrees in radians; FixedUpdate uses this pair as the pitch limits.
	/// </summary>
	private static float		gCameraYawMax					= -1.3962634f;
	private static float		gCameraYawMin					= 1.3962634f;

	private	WTHotRectB			cameraHotSpot					= null;

	void Awake()
	{
		// Disable the GUILayout system because we are using only 
		// the standard GUI functions, and this saves performance.
		useGUILayout = false;
	}

	// Use this for initialization
	void Start()
	{
		cameraTransform = transform;
		flightEngine = Globals.flightEngine;

		cameraOrient = new Matrix3D();

		cameraDistanceFactor = 1.0f;

		// Hot area in a 480 by 320 layout, centred: x = (480 - 342) / 2 = 69 and y = (320 - 192) /
		// 2 = 64.
		int hotSpotHeight = 192;
		int hotSpotWidth = 342;
		int hotSpotX = (480 - hotSpotWidth) / 2;
		int hotSpotY = (320 - hotSpotHeight) / 2;
		this.cameraHotSpot = new WTHotRectB(new UnityEngine.Rect(hotSpotX, hotSpotY, hotSpotWidth, hotSpotHeight));
	}

	void FixedUpdate()
	{
		// Orbit control runs only in look-at mode, with an input device bound by jump_to_position.
		if (cameraHasLookAt && mInputDevice != null)
		{
			// Not touching screen - ok to input movement
			if (Input.touchCount == 0)
			{
				// Look left/right
				float extroveDelta = mInputDevice.lookHorizontal * gLookAtCamRotationRate;
				extroveDelta = Misc.Clamp(-gLookAtCamRotationRateMax, gLookAtCamRotationRateMax, extroveDelta);
				cameraYaw -= extroveDelta * Time.deltaTime;
				// Look up/down
				cameraPitch -= mInputDevice.vertical * Time.deltaTime * gTurnCamRotationRate;
			}
			
			if (cameraHotSpot != null)
			{
				// Passing !mHotTouch means that once the camera has settled, touches must start
				// inside the hot rectangle.
				this.cameraHotSpot.BeginFrame(!mHotTouch);

				// A full pan of 1 gives 1.4 * pi/2, about 2.2 radians per second, which the clamp
				// cuts to about 1.09; the two negations mean a positive pan raises yaw.
				float extroveDelta = (-this.cameraHotSpot.trimPanX) * 1.4f * 1.5707964f;

				extroveDelta = Misc.Clamp(-gLookAtCamRotationRateMax, gLookAtCamRotationRateMax, extroveDelta);
				cameraYaw -= extroveDelta * Time.deltaTime;

				// Pitch has no per-second clamp here, only the angle limit below; a full pan moves
				// it 0.7 * pi/2, about 1.1 radians per second.
				cameraPitch -= this.cameraHotSpot.trimPanY * Time.deltaTime * 0.7f * 1.5707964f;

				// The pinch scale multiplies the orbit distance in UpdateHomingCamera.
				cameraDistanceFactor = this.cameraHotSpot.GetScale();
				mHotTouch = false;
				if (!this.cameraHotSpot.cameraTrimmed)
					mHotTouch = true;
			}

			// Don't allow pitch to exceed these angles.
			cameraPitch = Misc.Clamp(gCameraYawMax, gCameraYawMin, cameraPitch);

			UpdateHomingCamera();
		}
	}

	// Called after Update()
	void LateUpdate()
	{
		// Chase mode runs here only when neither look-at nor replay homing is active; look-at is
		// handled in FixedUpdate.
		if (flightEngine != null)
		{
			if (!cameraHoming)
			{
				if (!cameraHasLookAt)
				{
					// Retargets first so that a changed player is bound before its body is read.
					UpdateCameraTarget();
					UpdatePlayerAircraft();
				}
			}
			else
			{
				UpdatePosition();
			}
		}
	}

	/// <summary>
	/// Binds the camera to an aircraft and copies its camera distance, lateral offset and input
	/// device. The minimum orbit distance is a converted 1.05 plus the smaller of 90 percent of the
	/// base distance and the larger of the body and wing radii; the maximum is ten body radii.
	/// Example: base 16 and body radius 5 give a maximum of 50, a ratio of 3.125 sent to the touch
	/// area.
	/// </summary>
	public void jump_to_position(AircraftObject ao)
	{
		if (flightEngine == null)
		{
			// Can run before Start, so the engine is fetched here if it is missing.
			flightEngine = Globals.flightEngine;
		}

		this.aircraft = ao;
		this.aircraftBody = this.aircraft.rigidBody;
		this.mInputDevice = flightEngine.mInputDevice;
		this.tiltCamera2 = (float) ao.data.cameraDistance;
		this.lateralOffset = (float) ao.data.cameraOffset;
		double maxRadius = System.Math.Max(ao.data.bodyRadius, ao.data.wingRadius);;
		this.gCameraMinDistance = (float) ValleRa.Coordinates.Unity.toValleRa(1.05f) + System.Math.Min(0.9f * tiltCamera2, (float) maxRadius);
		this.gCameraMaxDistance = 10f * (float) ao.data.bodyRadius;
		this.InitializeHotSpot();
	}

	/// <summary>
	/// aircraft starts null, so the first chase frame binds the player if one exists.
	/// </summary>
	void UpdateCameraTarget()
	{
		if (this.aircraft != this.flightEngine.player)
			jump_to_position(this.flightEngine.player);
	}

	void UpdatePlayerAircraft()
	{
		// Builds a body-frame offset that shifts with motion: x from angular velocity Y and Z and
		// the z of orientation vector I, y from pitch input and load factor, z from speed over
		// data.vib415n6 minus throttle.
		Vector3D ptWorldCameraNext = Vector3D.ZeroVector();

		ptWorldCameraNext.x = 1.0 * aircraftBody.GetAngularVelocityY() - 0.8 * aircraftBody.GetOrientationVectorI().z - 8.0 * aircraftBody.GetAngularVelocityZ();

		// Pitch input is squared so both directions lower the camera; pitch 0.5 gives y = -1, or
		// -0.64 when stableCamera is false.
		double pitchDamping = this.aircraft.controls.Pitch.Current;
		if (!this.aircraft.data.stableCamera)
			pitchDamping *= 0.8;

		ptWorldCameraNext.y = -4.0 * pitchDamping * pitchDamping;

		// Only load above 1 counts: a load factor of 3 lowers y by another 4.
		if (this.aircraft.flightState.LoadFactor > 1.0)
			ptWorldCameraNext.y -= 2.0 * (aircraft.flightState.LoadFactor - 1.0);

		ptWorldCameraNext.z = 2.0 * aircraft.flightState.Speed / aircraft.data.vib415n6 - 1.5 * aircraft.controls.Throttle.Current;

		cameraWorldPosition = aircraftBody.GetWorldPosition(ptWorldCameraNext);

		Vector3D normalIn = flightEngine.GetCurrentPlayerAircraftNormalWorld();

		Vector3D normal = normalIn - cameraWorldPosition;

		// Orientation comes from the direction to the engine's normal point and the body K axis;
		// the camera then steps back tiltCamera2 along j and sideways lateralOffset along k.
		cameraOrient.SetFromVectors(normal, aircraftBody.GetOrientationVectorK());

		cameraWorldPosition -= tiltCamera2 * cameraOrient.j;
		cameraWorldPosition += lateralOffset * cameraOrient.k;

		ComputeCameraTransform();
	}

	/// <summary>
	/// Turns cameraOrient by pi in roll and -pi/2 in pitch before conversion; since this changes
	/// cameraOrient in place, every caller rebuilds cameraOrient first.
	/// </summary>
	void ComputeCameraTransform()
	{
		cameraOrient.RotateRoll(System.Math.PI);
		cameraOrient.RotatePitch(-0.5 * System.Math.PI);

		cameraTransform.position = ValleRa.Coordinates.ValleRaEngine.toUnity(cameraWorldPosition);
		cameraTransform.rotation = ValleRa.Coordinates.ValleRaEngine.toUnity(cameraOrient);
	}

	/// <summary>
	/// deltaTime is capped at 0.1 s so a long frame cannot overshoot the blends.
	/// </summary>
	void UpdateHomingCamera()
	{
		float deltaTime = Time.deltaTime;
		if (deltaTime > gDeltaTimeMax)
			deltaTime = gDeltaTimeMax;

		if (aircraftBody != null)
		{
			// Orbit radius is the base distance times the pinch factor.
			float elacc = tiltCamera2 * cameraDistanceFactor;;

			cameraOrient.SetFromAngles(cameraYaw, cameraPitch);
			Vector3D camPos = aircraftBody.position - cameraOrient.j * elacc;

			Vector3 worldCameraNext = ValleRa.Coordinates.ValleRaEngine.toUnity(camPos);
			UnityEngine.Quaternion rOld = cameraTransform.rotation;

			// slerp it along a bit - reduces shakiness.
			cameraTransform.position = Vector3.Slerp(cameraTransform.position, worldCameraNext, deltaTime * gLookAtRotationResponse);
			Vector3 target = this.aircraft.modelTransform.position;

			// The camera faces the model from its blended position and is then moved onto that
			// line at elacc * 0.1 from the model, so the blend above only sets the viewing
			// direction. The rotation then blends from last frame's at deltaTime * 5, 10 percent
			// at 0.02 s.
			cameraTransform.rotation = UnityEngine.Quaternion.LookRotation(target - cameraTransform.position);
			cameraTransform.position = target - cameraTransform.forward * (float)(elacc * 0.1);
			cameraTransform.rotation = UnityEngine.Quaternion.Slerp(rOld, cameraTransform.rotation, deltaTime * gTurnResponse);
		}
	}

	public void SetHomingCamera()
	{
		// Acts only on entry to look-at: yaw and pitch start from the current chase line of sight
		// so the switch does not jump; aircraftBody must already be bound.
		if (!cameraHasLookAt)
		{
			// Create vector for vector difference.
			Vector3D tempAdjustment = aircraftBody.position - cameraWorldPosition;

			cameraOrient.SetFromVector(tempAdjustment);

			Angles3D startAngles = new Angles3D();
			startAngles.SetFromMatrix(cameraOrient);

			cameraYaw = (float) startAngles.yaw;

			cameraPitch = (float) startAngles.pitch;

			cameraHoming = false;
			cameraHasLookAt = true;
			mHotTouch = false;

			InitializeHotSpot();
		}
	}

	public void UnsetHomingCamera()
	{
		cameraHoming = false;
		cameraHasLookAt = false;
		mHotTouch = false;
	}

	/// <summary>
	/// Enters replay homing once: the camera is placed 0.8 * tiltCamera2 to a randomly chosen side
	/// and -2 along the body z axis, plus 0.8 times the body velocity, and stays there; without a
	/// bound body nothing changes.
	/// </summary>
	public void SetHomingReplayCamera()
	{
		if (!cameraHoming)
		{
			UpdateCameraTarget();

			if (aircraftBody != null)
			{
				Vector3D v = Vector3D.ZeroVector();
				v.x = 0.8 * tiltCamera2;

				if (ValleRa.Math.Random.CheckChance(50))
					v.x = -v.x;

				v.z -= 2.0;

				cameraWorldPosition = aircraftBody.GetWorldPosition(v)
				                      + 0.8 * aircraftBody.velocity;
				cameraHasLookAt = false;
				cameraHoming = true;
				mHotTouch = false;
			}
		}
	}

	/// <summary>
	/// Restarts the touch area at scale 1 with bounds as ratios of the base distance; the distance
	/// factor is reset even without a touch area.
	/// </summary>
	void InitializeHotSpot()
	{
		if (cameraHotSpot != null)
		{
			cameraHotSpot.Init();
			cameraHotSpot.ConfigMove(gCameraMinDistance / tiltCamera2, gCameraMaxDistance / tiltCamera2);
		}
		cameraDistanceFactor = 1.0f;
	}

	/// <summary>
	/// The camera stays at cameraWorldPosition and only turns toward the aircraft.
	/// </summary>
	void UpdatePosition()
	{
		Vector3D delta = aircraftBody.position - cameraWorldPosition;
		cameraOrient.SetFromVector(delta);
		ComputeCameraTransform();
	}
}
