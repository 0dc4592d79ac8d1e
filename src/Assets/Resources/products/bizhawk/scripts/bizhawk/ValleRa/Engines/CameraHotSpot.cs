/*
 * Turns touches over a screen rectangle into two camera controls: a one-finger pan, published as
 * trimPanX and trimPanY in the range -1 to 1, and a two-finger pinch scale, read through GetScale.
 * The owner calls ConfigMove to set the scale bounds and Init to restart at scale 1, then calls
 * BeginFrame once per frame. BeginFrame assigns the pan and pinch roles to fingers, runs
 * ComputeMove or ComputeScale, and eases the pan back to zero and the scale toward its target once
 * fingers lift. Pinches compound: when the second finger lifts, the scale reached becomes the base
 * that the next pinch multiplies.
 */
using System;
using UnityEngine;
using ValleRa.Math;
namespace ValleRa
{
public class WTHotRectB
{
   public WTHotRectB(Rect originalRectImpl)
   {
      this.originalRect = TM.rectTL2BL(originalRectImpl);

      // Each resolution is TM.u2wX(1f) or TM.u2wY(1f) divided by half the rectangle's shorter
      // side; for a 342 by 192 rectangle that divisor is 96. ComputeMove multiplies finger offsets
      // by these values.
      float shorterDimension = System.Math.Min(0.5f * originalRectImpl.width, 0.5f * originalRectImpl.height);

      // the min resolution
      this.resolutionX = TM.u2wX(1f) / shorterDimension;
      this.resolutionY = TM.u2wY(1f) / shorterDimension;
      // Reset clears finger ids and pan state, then Init puts every scale value at 1, so the first
      // BeginFrame starts idle at scale 1.
      this.Reset();
      this.Init();
   }

   /// <summary>
   /// When useHotTouch is true, only a finger inside the hot rectangle can start a pan. Once a pan
   /// finger is held, any other finger becomes the pinch finger wherever it is. Ended and cancelled
   /// touches are skipped, so a finger counts as gone on the frame it lifts.
   /// </summary>
   public void BeginFrame(bool useHotTouch)
   {
      bool isAnyTouchInsideHotRect = false;
      bool isMoreThanOneTouchInsideHotRect = false;
      if (Input.touchCount > 0)
      {
         foreach (Touch touch in Input.touches)
         {
            if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
               continue;

            // With no pan finger yet, the first qualifying touch claims the pan role;
            // BeginMoveTouch resets state, so any stale pinch id is dropped too.
            if (this.isMoveTouchId == -1)
            {
               if (!useHotTouch || this.isInHotRect(touch.position))
               {
                  this.BeginMoveTouch(touch);
                  isAnyTouchInsideHotRect = true;
               }
            }
            else if (touch.fingerId == this.isMoveTouchId)
            {
               this.position = this.GetTouchPosition(touch);
               isAnyTouchInsideHotRect = true;
            }
            else
            {
               // Any further finger: the first becomes the pinch finger, and fingers beyond two
               // are ignored.
               if (this.isScaleTouchId == -1)
               {
                  this.BeginScaleTouch(touch);
                  isMoreThanOneTouchInsideHotRect = true;
               }
               else if (touch.fingerId == this.isScaleTouchId)
               {
                  isMoreThanOneTouchInsideHotRect = true;
                  this.positionScale = this.GetTouchPosition(touch);
               }
            }
         }
      }
      bool touchEnded = false;
      if (this.isMoveTouchId != -1)
      {
         // The pan finger was not seen this frame, so both roles end; touchEnded records that a
         // pinch was still open, so its scale is committed below.
         if (!isAnyTouchInsideHotRect)
         {
            touchEnded = this.isScaleTouchId != -1;
            this.isMoveTouchId = -1;
            this.isScaleTouchId = -1;
         }
         else if (!isMoreThanOneTouchInsideHotRect)
         {
            // Only the pinch finger vanished: the pan continues and the pinch is committed.
            touchEnded = this.isScaleTouchId != -1;
            this.isScaleTouchId = -1;
         }
         // With a pan finger still down, one finger pans and two fingers scale; panning pauses
         // while pinching.
         if (this.isMoveTouchId != -1)
         {
            if (this.isScaleTouchId == -1)
            {
               this.ComputeMove();
            }
            else
            {
               this.ComputeScale();
            }
         }
      }

      // Committing a pinch: the clamped scale becomes the new base and scaleRate returns to 1, so
      // the next pinch multiplies from here. Example: base 1, fingers pinched to half their
      // starting gap gives scaleRate 2; with bounds 0.5 to 3 the base becomes 2.
      if (touchEnded)
      {
         this.target = this.GetScaleTarget(false);
         this.transitionScaleScale = this.target;
         this.scaleRate = 1.0f;
      }
      else
      {
         if (this.isScaleTouchId != -1)
         {
            // While pinching, the target may overshoot the bounds (90 percent of the minimum, 105
            // percent of the maximum); the commit on release clamps it back inside them.
            this.target = this.GetScaleTarget(true);
         }
      }
      // transitionScale moves 5 * deltaTime of the way to target each frame, 10 percent at 0.02 s,
      // so GetScale eases rather than jumps.
      this.transitionScale = Mathf.Lerp(this.transitionScale, this.target, 5.0f * Time.deltaTime);
      this.useSteadyCameraStately = !(this.isMoveTouchId == -1);
      // With no pan finger, the pan values decay to zero, and cameraTrimmed is re-evaluated each
      // frame until it turns true.
      if (!this.useSteadyCameraStately)
      {
         if (!this.cameraTrimmed)
         {
            this.cameraTrimmed = true;
            // Each frame removes 2 * deltaTime of the remaining pan and snaps the value to zero
            // once it is within that step. Example: at deltaTime 0.02 the step is 0.04, so 0.5
            // becomes 0.48 and 0.03 becomes 0.
            float trimThreshold = 2.0f * Time.deltaTime;
            if (System.Math.Abs(this.trimPanX) > trimThreshold)
            {
               this.trimPanX -= this.trimPanX * trimThreshold;
               this.cameraTrimmed = false;
            }
            else
               this.trimPanX = 0.0f;

            if (System.Math.Abs(this.trimPanY) > trimThreshold)
            {
               this.trimPanY -= this.trimPanY * trimThreshold;
               this.cameraTrimmed = false;
            }
            else
               this.trimPanY = 0.0f;
         }

         // transitionTime, set to 1 second when a pinch starts, keeps cameraTrimmed false until it
         // runs out after the fingers lift.
         if (this.transitionTime > 0.0f)
         {
            this.transitionTime -= Time.deltaTime;
            if (this.transitionTime > 0.0f)
            {
               this.cameraTrimmed = false;
            }
         }

         if (this.cameraTrimmed && this.isScaleTouchId != -1)
         {
            this.cameraTrimmed = false;
         }
      }
   }
   
   /// <summary>
   /// Multiplies the committed base by the live pinch ratio and clamps the product between the
   /// configured bounds, widened when addVelocity is true. Both bounds are 0 until ConfigMove runs,
   /// so it returns 0 before then.
   /// </summary>
   float GetScaleTarget(bool addVelocity)
   {
      float interpolationBoundMin = this.scaleTransitionRateMin;
      float interpolationBoundMax = this.scaleTransitionRateMax;
      if (addVelocity)
      {
         interpolationBoundMin *= 0.9f;
         interpolationBoundMax *= 1.05f;
      }

      return Misc.Clamp(interpolationBoundMin, interpolationBoundMax, scaleRate * this.transitionScaleScale);
   }
   
   public float GetScale()
   {
      return this.transitionScale;
   }

   /// <summary>
   /// Returns all scale state to 1 without touching finger tracking or pan; AircraftCamera calls it
   /// on retarget and mode change.
   /// </summary>
   public void Init()
   {
      this.transitionScale = 1.0f;
      this.scaleRate = 1.0f;
      this.transitionScaleScale = 1.0f;
      this.target = 1.0f;
   }

   public void ConfigMove(float scaleTransitionRateMin, float scaleTransitionRateMax)
   {
      this.scaleTransitionRateMin = scaleTransitionRateMin;
      this.scaleTransitionRateMax = scaleTransitionRateMax;
   }

   /// <summary>
   /// Inclusive on all four edges; compares the unflipped touch position with the converted
   /// originalRect.
   /// </summary>
   bool isInHotRect(Vector2 v)
   {
      return (v.x >= this.originalRect.x
         && v.x <= this.originalRect.x + this.originalRect.width
         && v.y >= this.originalRect.y
         && v.y <= this.originalRect.y + this.originalRect.height);
   }
   
   /// <summary>
   /// Leaves transitionScaleScale, target and transitionScale alone, so a new pan or pinch keeps
   /// the committed zoom.
   /// </summary>
   void Reset()
   {
      this.isMoveTouchId = -1;
      this.isScaleTouchId = -1;
      this.trimPanX = 0.0f;
      this.trimPanY = 0.0f;
      this.scaleRate = 1.0f;
      this.scaleScale = 1.0f;
      this.useSteadyCameraStately = false;
      this.cameraTrimmed = true;      
   }
   
   /// <summary>
   /// Flips y against Screen.height so positions grow downward from the top edge; the pan and pinch
   /// math use these flipped values.
   /// </summary>
   Vector2 GetTouchPosition(Touch touch)
   {
      return new Vector2(touch.position.x, Screen.height - touch.position.y);
   }

   /// <summary>
   /// positionExtent starts on the finger, so the first ComputeMove yields zero pan.
   /// </summary>
   void BeginMoveTouch(Touch touch)
   {
      this.Reset();
      this.isMoveTouchId = touch.fingerId;
      this.position = this.GetTouchPosition(touch);
      this.positionExtent = this.position;
      this.cameraTrimmed = false;
   }
   void BeginScaleTouch(Touch touch)
   {
      this.isScaleTouchId = touch.fingerId;
      this.positionScale = this.GetTouchPosition(touch);
      // scaleScale is the reciprocal of the starting finger gap, so ComputeScale gives 1 at the
      // start. Example: a gap of 100 gives 0.01; gaps of 1 or less use 1.
      float delta = (this.positionScale - this.position).magnitude;
      if (delta > 1.0f)
      {
         this.scaleScale = 1.0f / delta;
      }
      else
      {
         this.scaleScale = 1.0f;
      }
      this.transitionTime = 1.0f;
   }

   /// <summary>
   /// Pan is the finger's offset from a trailing anchor times the resolution, clamped to -1..1; an
   /// offset of 40 with resolution 0.01 gives 0.4. The anchor follows the finger at 2.5 * deltaTime
   /// per frame, so the pan of a finger held still fades back toward 0.
   /// </summary>
   void ComputeMove()
   {
      // one finger touch panning
      this.trimPanX = Misc.Clamp(-1.0f, 1.0f, (this.position.x - this.positionExtent.x) * this.resolutionX);
      this.trimPanY = Misc.Clamp(-1.0f, 1.0f, (this.position.y - this.positionExtent.y) * this.resolutionY);
      this.positionExtent = Vector3.Slerp(this.positionExtent, this.position, 2.5f * Time.deltaTime);
   }

   /// <summary>
   /// Inverse of the current gap relative to the starting gap: spreading to twice the gap gives
   /// 0.5, pinching to half gives 2.
   /// </summary>
   void ComputeScale()
   {
      this.scaleRate = 1.0f / ((this.positionScale - this.position).magnitude * this.scaleScale);
   }
   
   private Rect originalRect = new Rect();
   /// <summary>
   /// True while a pan finger is down.
   /// </summary>
   public bool useSteadyCameraStately = false;
   /// <summary>
   /// False while a pan is held, the pan is still decaying, or the hold after a pinch is running.
   /// </summary>
   public bool cameraTrimmed = true;
   private float scaleTransitionRateMin = 0.0f;
   private float scaleTransitionRateMax = 0.0f;
   /// <summary>
   /// Smoothed scale returned by GetScale.
   /// </summary>
   private float transitionScale = 1.0f;
   private float resolutionX = 0.0f;
   private float resolutionY = 0.0f;
   private Vector2 position = new Vector2();
   /// <summary>
   /// Trailing anchor that pan offsets are measured from.
   /// </summary>
   private Vector2 positionExtent = new Vector2();
   /// <summary>
   /// Finger ids of the pan and pinch roles; -1 means the role is free.
   /// </summary>
   private int isMoveTouchId = -1;
   private Vector2 positionScale = new Vector2();
   private int isScaleTouchId = -1;
   private float scaleScale = 0.0f;
   /// <summary>
   /// scaleRate is the live pinch ratio and transitionScaleScale the committed base; their clamped
   /// product is target.
   /// </summary>
   private float scaleRate = 0.0f;
   private float target = 0.0f;
   private float transitionScaleScale = 0.0f;
   public float trimPanX = 0.0f;
   public float trimPanY = 0.0f;
   /// <summary>
   /// Seconds left in the hold that starts with a pinch.
   /// </summary>
   private float transitionTime = 0.0f;
}


}
