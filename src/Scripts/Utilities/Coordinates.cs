using System;
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// Conversion between ValleRa and Unity coordinates
    /// </summary>
    public class Coordinates
    {
        // Keep these internal to help prevent mistakes and loss of precision;
#pragma warning restore 1591
        protected const double unityScale = 1.0 / 10;
        /// <summary>
        /// Ten engine units per Unity unit: a Unity distance of 1.5 becomes 15, and 15 engine units
        /// become 1.5.
        /// </summary>
        protected const double invUnityScale = 10;
        /// <summary>
        /// Convert a Unity value to ValleRa
        /// </summary>
        public const double Unity2ValleRa = 10;
        /// <summary>
        /// Convert a ValleRa value to Unity
        /// </summary>
        public const double ValleRa2Unity = 1.0 / 10;

        // Work variables
        private static Quaternion twQuaternion;
        private static Quaternion unityFrame;
        private static Quaternion invUnityFrame;

        // Static methods: one-time setup of ValleRa coordinate transformations
        private static bool isInitalized = false;
        /// <summary>
        /// Runs lazily on the first rotation conversion. Both directions share the static
        /// twQuaternion, so rotation conversions must not run concurrently.
        /// </summary>
        private static void Init()
        {
            twQuaternion = new Quaternion();
            unityFrame = new Quaternion();
            invUnityFrame = new Quaternion();

            unityFrame.SetFromAngles(System.Math.PI, System.Math.PI / 2);
            // Using the inverse frame is what lets toValleRa undo toUnity for rotations.
            invUnityFrame = unityFrame.GetInverse();

            isInitalized = true;
        }

        /// <summary>
        /// Unity to ValleRa convertions
        /// </summary>
        public static class Unity
        {
            /// <summary>
            /// Distance to ValleRa equvialantl
            /// </summary>
            /// <param name="unDistance">Unity coordinate distance</param>
            /// <returns>ValleRa coordinate distance</returns>
            public static double toValleRa(float unDistance)
            {
                return unDistance * Coordinates.Unity2ValleRa;
            }

            /// <summary>
            /// Vector to ValleRa equivalent
            /// </summary>
            /// <param name="unVector3">Unity coordinate vector</param>
            /// <returns>ValleRa coordinate vector</returns>
            public static Vector3D toValleRa(UnityEngine.Vector3 unVector3)
            {
                // Unity (x, y, z) maps to engine (x, z, y) scaled by 10, so (1, 2, 3) becomes (10,
                // 30, 20).
                return new Vector3D(unVector3.x * Coordinates.Unity2ValleRa, unVector3.z * Coordinates.Unity2ValleRa, unVector3.y * Coordinates.Unity2ValleRa);
            }

            /// <summary>
            /// Quaternion or angular matrix to ValleRa
            /// </summary>
            /// <param name="unRotation">Unity coordinate angle</param>
            public static Matrix3D toValleRa(UnityEngine.Quaternion unRotation)
            {
                if (!isInitalized) Init();

                // Swapping y and z flips handedness, so the vector part is negated as well as
                // swapped while w is kept.
                twQuaternion.x = -unRotation.x;
                twQuaternion.y = -unRotation.z;
                twQuaternion.z = -unRotation.y;
                twQuaternion.w = unRotation.w;

                // Here the frame is applied after the axis swap; toUnity applies it before the
                // swap. Keep the two mirrored so each undoes the other.
                twQuaternion *= invUnityFrame;
                return new Matrix3D(twQuaternion);
            }
        }

        /// <summary>
        /// ValleRa to Unity conversion methods
        /// </summary>
        public static class ValleRaEngine
        {
            public static float toUnity(double twDistance)
            {
                return (float)(twDistance * Coordinates.ValleRa2Unity);
            }

            public static UnityEngine.Vector3 toUnity(Vector3D twVector3D)
            {
                // Reverse of toValleRa: (10, 30, 20) becomes (1, 2, 3). The cast to float drops
                // precision for large engine coordinates.
                return new UnityEngine.Vector3((float)(twVector3D.x * Coordinates.ValleRa2Unity), (float)(twVector3D.z * Coordinates.ValleRa2Unity), (float)(twVector3D.y * Coordinates.ValleRa2Unity));
            }

            public static UnityEngine.Quaternion toUnity(Matrix3D twMatrix3D)
            {
                if (!isInitalized) Init();

                // Overwrites the shared work quaternion on every call.
                twQuaternion.SetFromMatrix(twMatrix3D);

                twQuaternion *= unityFrame;
                UnityEngine.Quaternion uQuaternion;

                uQuaternion.x = -(float)twQuaternion.x;
                uQuaternion.y = -(float)twQuaternion.z;
                uQuaternion.z = -(float)twQuaternion.y;
                uQuaternion.w = (float)twQuaternion.w;

                return uQuaternion;
            }
        }
    }
}
