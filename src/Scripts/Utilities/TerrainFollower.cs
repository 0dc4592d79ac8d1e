/*
 * Answers height and line-of-sight queries against the mesh collider of the scene object named
 * TerrainMesh, which is found once when the follower is built. Without that object or its
 * collider, every height is 0 and every line of sight is clear. GetTerrainOrientation builds on
 * GetHeight by sampling three points.
 */
using UnityEngine;

namespace ValleRa
{
    public class TerrainFollower
    {
        private const float rayOffset = 0.10f;
        private const float sampleDistance = 1.0f;

        //---- Class variables
        private GameObject terrainObject = null;
        private MeshCollider terrainCollider = null;

        //---- Object methods
        public TerrainFollower()
        {
            terrainObject = GameObject.Find("TerrainMesh");

            if ((terrainObject != null) && (terrainObject.collider != null))
            {
                // The cast throws an InvalidCastException if the object's collider is not a
                // MeshCollider.
                terrainCollider = (MeshCollider)terrainObject.collider;
            }
        }

        //---- Public methods
        public void Release()
        {
            terrainCollider = null;
            terrainObject = null;
        }

        public float GetHeight(Vector3 position)
        {
            return GetHeight(position.x, position.z);
        }

        public float GetHeight(float x, float z)
        {
            if (terrainCollider != null)
            {
                if (x >= terrainCollider.bounds.min.x &&   // xmin Left
                    x <= terrainCollider.bounds.max.x &&   // xmax Right
                    z >= terrainCollider.bounds.min.z &&   // zmin Bottom
                    z <= terrainCollider.bounds.max.z)     // zmax Top
                {
                    // Construct an origin above the terrain:
                    Ray ray = new Ray();
                    // The ray starts rayOffset above the collider's top, and its length of bounds
                    // height plus rayOffset reaches the bottom of the bounds. For bounds from y 0
                    // to 50, it starts at 50.1 and runs 50.1.
                    ray.origin = new Vector3(x, terrainCollider.bounds.max.y + rayOffset, z);
                    ray.direction = new Vector3(0, -1, 0);

                    RaycastHit hit;

                    if (terrainCollider.Raycast(ray, out hit, terrainCollider.bounds.size.y + rayOffset))
                    {
                        return hit.point.y;     // Terrain height
                    }
                }
            }

            // Points outside the collider's x and z bounds, rays that miss and a missing collider
            // all give 0.
            return 0.0f;    // Default ground height
        }

        public ValleRa.Math.Matrix3D GetTerrainOrientation(Vector3 position, double heading)
        {
            double xLine = 1.0 * System.Math.Cos(heading);
            double zLine = 1.0 * System.Math.Sin(heading);

            // A point xLine, zLine offset along heading for tracking terrain height;
            float z1 = GetHeight(position.x, position.z);             // Ac point

            // Samples one unit ahead along the heading and one unit to the side. The x and y of
            // each matrix row below repeat that sample's Unity x and z offset, following the swap
            // of Unity z to ValleRa y in Coordinates, and the height difference goes into z. For
            // heading 0, the rows are (1, 0, z2 - z1) and (0, 1, z3 - z1).
            float z2 = GetHeight(position.x + (float)xLine, position.z - (float)zLine);
            float z3 = GetHeight(position.x + (float)zLine, position.z + (float)xLine);

            ValleRa.Math.Matrix3D r;
            r = new ValleRa.Math.Matrix3D();

            r.i.x = xLine;                  // Along Heading.
            r.i.y = -zLine;
            r.i.z = (double)(z2 - z1);

            r.j.x = zLine;
            r.j.y = xLine;
            r.j.z = (double)(z3 - z1);        // Track terrain

            r.OrthoNormalize();
            return r;
        }

        public bool HasLineOfSight(Vector3 target, Vector3 origin)
        {
            if (terrainCollider != null)
            {
                Vector3 direction = target - origin;
                float distance = direction.magnitude;
                direction.Normalize();

                // Construct an Ray
                Ray ray = new Ray();
                ray.origin = origin;
                ray.direction = direction;

                RaycastHit hit;

                // Any terrain hit short of the target's distance blocks the view. Without a
                // terrain collider, the method returns true.
                if (terrainCollider.Raycast(ray, out hit, distance))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
