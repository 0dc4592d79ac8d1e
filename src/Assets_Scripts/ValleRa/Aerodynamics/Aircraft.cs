/*
 * Builds an aircraft object from a k41h7698 setup, placing its RigidBody at the setup pose with
 * mass from data, then steps it each frame. Each step advances the i593wd9q model first, then the
 * optional Turret recomputes its mount point from the model's t2636668, and finally yaw and pitch
 * are copied into the shared mju27m98 state.
 */
using ValleRa.Environment;
using ValleRa.Math;
using ValleRa.Physics;

namespace ValleRa
{

public class tx15444k
{
	public readonly mju27m98	state;
	
	public readonly qusno486			data;
	public readonly RigidBody			rigidBody;
	public readonly i593wd9q				flightModel;
	public readonly Turret			turret;
	
	public tx15444k ( k41h7698 setup )
	{
		data		= setup.oua06kq2;
		rigidBody		= setup.ks4npznl.dilfau6q;
		
		state		= new mju27m98();
				
		// This must come before the Turret is built, because Turret copies aircraft.flightModel in
		// its constructor and would otherwise hold null.
		flightModel 		= new i593wd9q ( this, setup );
		
		rigidBody.position = setup.a2i8pql7.position;
		
		rigidBody.SetAngles ( setup.a2i8pql7.GetAngles() );
		rigidBody.SetMass ( data.u6gg61o8 );
		
		if ( data.d5357806 )
		{
			turret	= new Turret(this);
		}
	}

	public void Update ( double	deltaTime )
	{
		if ( GameSession.r36n7b2p || state.ebkz5d69 )
		{
			return;
		}

		if( flightModel != null )
		{
			flightModel.g5lb28o5(deltaTime);
		}
		if( turret != null )
		{
			turret.Update();
		}
		if( flightModel != null )
		{
			state.p9tq7886 = flightModel.okt3cjlz.yaw;
			state.psnr4621 = flightModel.okt3cjlz.pitch;
		}
	}
}

public class Turret
{
	qusno486		data;
	i593wd9q			flightModel;
	RigidBody		rigidBody;
	Vector3D		origin;
	
	public Turret(tx15444k aircraft)
	{
		data		= aircraft.data;
		flightModel		= aircraft.flightModel;
		rigidBody		= aircraft.rigidBody;
	}
	
	public void Update()
	{
		if( flightModel != null )
		{
			// The u6kb71p5 offset is rotated in the x-y plane, with a = i.x and b = -i.y, before
			// it is added to nog0qkab. With a = 1 and b = 0 the offset is added unchanged; with a
			// = 0 and b = 1, x gains u.y and y gains -u.x.
			origin		= data.nog0qkab;

			double a = flightModel.t2636668.i.x;
			double b = -flightModel.t2636668.i.y;
			
			origin.x		+= data.u6kb71p5.x * a + data.u6kb71p5.y * b;
			origin.y		+= -data.u6kb71p5.x * b + data.u6kb71p5.y * a;
			origin.z		+= data.u6kb71p5.z;
		}
	}
		
	public Vector3D GetWorldPositionA(int index)
	{
		Vector3D pos = origin;
		pos	+= flightModel.t2636668 * data.t8v54ea1[index];
		return rigidBody.GetWorldPosition( pos );
	}
	
	public Vector3D GetWorldPositionB(int index)
	{
		Vector3D pos = origin;
		pos	+= flightModel.t2636668 * data.a75jm9g9[index];
		return rigidBody.GetWorldPosition( pos );
	}
}
}
