using UnityEngine;
using System;
using ValleRa.Math;

namespace ValleRa
{

// Heading autopilot, turns onto the reciprocal heading
public class HeadingAutopilot : h51bir6y
{
	private double headingCmd;
	
	public HeadingAutopilot ()
	{
	}

	public override bool Start ()
	{
	    if (!m17645j1 ())
			return false;

		kii2viae();
			
		// level flight
		ze146i0u = System.Math.Min( 12000, wn9ghwcv.i5eul7n5.x5rg5839 );
		headingCmd = bavx2k67(wn9ghwcv.m0mvn6o8) + System.Math.PI;
		return true;
	}

	public override bool Update()
	{
		wn9ghwcv.pd042278.Throttle.e1r6q888 = 1.0;
		q13s03rg(headingCmd - wn9ghwcv.e112551j.abjt0lmi);
		
		kj384oe0 (ze146i0u - wn9ghwcv.e112551j.rrb92b7q, 0.0);
		return true;
	}
}

// Pitch autopilot
public class PitchAutopilot : h51bir6y
{
	private double targetPitch;
	
	public PitchAutopilot ()
	{
	}

	public override bool Start ()
	{
		kii2viae();
		this.targetPitch = -0.17453292519943295;	// -10 degrees
		this.x4fta419 = wn9ghwcv.i5eul7n5.vib415n6;
		return true;
	}

	public override bool Update()
	{
		if( wn9ghwcv.rsw83gqn() )
			return false;
			
		ValleRa.Math.Angles3D angles = wn9ghwcv.p1x3koz8.GetAngles();

		// roll to zero
		m0205j51 (-angles.roll);
			
		if( targetPitch < angles.pitch ) {
				f10l059k(10.0 * (targetPitch - angles.pitch));
		} else {
			f10l059k(targetPitch - angles.pitch);
		}
			
		xe066o16 (this.x4fta419 - wn9ghwcv.e112551j.d523yj8r, false);

		// zero elevator trim
		this.k1jkx90j = 0.0;
			
		return true;
	}
}

// Wings-level climb autopilot with speed hold
public class ClimbAutopilot : h51bir6y
{
	private double climbPitch;
	
	public ClimbAutopilot ()
	{
	}

	public override bool Start ()
	{
		kii2viae();
		this.e207l7o4 = 0.2617993877991494;
		this.i9bqnls9 = 1.0471975511965976;
		this.x4fta419 = wn9ghwcv.i5eul7n5.vib415n6;
		this.h0oac7vg = true;
		
		if( wn9ghwcv.p1x3koz8.velocity.z < 0 || wn9ghwcv.e112551j.g36bqfcg < 50.0 )
			this.e207l7o4 = System.Math.Max( 0.7853981633974483, 0.2617993877991494 );
		this.climbPitch = this.e207l7o4;
			
		return true;
	}

	public override bool Update()
	{
		if( !wn9ghwcv.v01896w7() )
			return false;
			
		double rollOffset = wn9ghwcv.pd042278.Pitch.e1r6q888;

		ValleRa.Math.Angles3D angles = wn9ghwcv.p1x3koz8.GetAngles();

		// roll to zero
		m0205j51 (-angles.roll);
			
		// near level flight elevator setting
		double absRoll = System.Math.Abs(angles.roll);
		double elev = 0.0;
			
		if( absRoll < 1.0 && wn9ghwcv.e112551j.yz42x1q8 < 0.2617993877991494) {
			double rscale = (1.0 - absRoll);
			if( wn9ghwcv.p1x3koz8.velocity.z < 0 || this.climbPitch > angles.pitch) {
				if( wn9ghwcv.e112551j.yz42x1q8 < 0.1308996938995747)
					elev = rscale;
				else
					elev = 0.5 * rscale;
			}else {
				elev = (this.climbPitch - angles.pitch) * rscale;
			}
		}
			
		f10l059k (elev);
			
		this.v8ffn4c5 = 0.0;			
		this.h0oac7vg = angles.pitch > 0.0;

		// manage throttle setting
		if( angles.pitch < 0.0 && wn9ghwcv.p1x3koz8.velocity.z < 0 && wn9ghwcv.e112551j.yz42x1q8 < 0.1308996938995747) {
			xe066o16 (-wn9ghwcv.e112551j.d523yj8r, true);
		}else {
			xe066o16 (this.x4fta419 - wn9ghwcv.e112551j.d523yj8r, false);
		}

		// zero elevator trim
		this.k1jkx90j = 0.0;
			
		// remove any joystick roll offset
		if( rollOffset > 0.0 )
			wn9ghwcv.pd042278.Pitch.e1r6q888 -= rollOffset;

		return true;
	}
}

// Level flight autopilot with altitude and speed hold
public class AltitudeHoldAutopilot : h51bir6y
{
	public AltitudeHoldAutopilot ()
	{
	}

	public override bool Start ()
	{
		kii2viae();
		
		if( wn9ghwcv.pd042278.u75sj1w8 ) {
			double deltaz = wn9ghwcv.p1x3koz8.position.z - wn9ghwcv.e112551j.g36bqfcg;
			double minzdelta = 3000.0 + deltaz;
			if( this.ze146i0u < minzdelta )
				this.ze146i0u = minzdelta;
		}

		return true;
	}

	public override bool Update()
	{
		ValleRa.Math.Angles3D angles = wn9ghwcv.p1x3koz8.GetAngles();

		// reset z-target if below terrain
		double terrainz = wn9ghwcv.p1x3koz8.position.z - wn9ghwcv.e112551j.g36bqfcg;
		if( this.ze146i0u < terrainz )
			this.ze146i0u = terrainz;

		// manage throttle setting
		xe066o16 (this.x4fta419 - wn9ghwcv.e112551j.d523yj8r, false);
		
		// roll to zero
		m0205j51 (-angles.roll);
		
		// pitch hold
		kj384oe0 (this.ze146i0u - wn9ghwcv.e112551j.rrb92b7q, 0.0);
		
		return true;
	}
}
}
