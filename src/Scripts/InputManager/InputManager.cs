/*
 * Abstract base for input sources. Subclasses fill the public axis fields through UpdateInput and
 * ProcessInput, while button queries go straight to Unity's Input unless a subclass overrides
 * them.
 */
using System;

namespace ValleRa
{
    public abstract class InputManager
    {
        public float joystick;      // Joystick position
        public float rudder;        // Rudder position
        public float throttle;      // Throttle position
        public float speedBrakes;   // Speed brakes
        public float auxAxis;

        public abstract void UpdateInput();
        public abstract void ProcessInput();

        //---- Object method
        protected InputManager()
        {
        }

        //---- Base class methods
        public virtual void Init()
        {
            Reset();
        }

        /// <summary>
        /// Zeroes the four main axes; auxAxis keeps its value.
        /// </summary>
        public virtual void Reset()
        {
            joystick = 0.0f;
            rudder = 0.0f;
            throttle = 0.0f;
            speedBrakes = 0.0f;
        }

        public virtual bool GetButton(string buttonName)
        {
            return UnityEngine.Input.GetButton(buttonName);
        }

        public virtual bool GetButtonUp(string buttonName)
        {
            return UnityEngine.Input.GetButtonUp(buttonName);
        }

        /// <summary>
        /// Does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void SetAxis(float horizontal, float vertical)
        {
        }
    }
}
