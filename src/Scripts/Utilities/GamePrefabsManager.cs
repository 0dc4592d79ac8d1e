/*
 * Keeps a table of prefabs loaded from Resources, keyed by short names, and instantiates or
 * returns them by those names. The constructor fills the table at once, so every prefab is loaded
 * when the manager is created. In the lookup methods, a null from Find or a prefab that failed to
 * load gives false or null. Release empties the table and drops it; after that, every lookup
 * method throws a NullReferenceException because prefabs is null.
 */
using UnityEngine;

namespace ValleRa
{
    public class GamePrefabsManager
    {
        /// <summary>
        /// Particles prefab referece.
        /// </summary>
        public const string ParticleSystemPrefab = "ParticleSystem";

        /// <summary>
        /// TrailRenderer prefab reference.
        /// </summary>
        public const string TrailRendererPrefab = "TrailRenderer";

        //---- Class variables
        protected ItemList prefabs;

        //---- Public methods
        /// <summary>
        /// Create GamePrefabsManager obejct.
        /// </summary>
        public GamePrefabsManager()
        {
            prefabs = new ItemList();
            LoadPrefabs();
        }

        /// <summary>
        /// Release the internal reference making the object mark as "can be collected".
        /// </summary>
        public void Release()
        {
            UnloadPrefabs();

            prefabs.Clear();
            prefabs = null;
        }

        /// <summary>
        /// True only when the name is registered and its resource actually loaded, so it tells
        /// whether Create can return an object.
        /// </summary>
        public bool HasPrefab(string name)
        {
            PrefabItem item = (PrefabItem)prefabs.Find(name);

            if (item != null)
            {
                if (item.prefab != null)
                    return true;
            }

            return false;
        }

        public GameObject Create(string name)
        {
            PrefabItem item = (PrefabItem)prefabs.Find(name);

            if (item != null)
            {
                if (item.prefab != null)
                {
                    // Instantiate without a position keeps the prefab's own position and rotation;
                    // the overload below places the copy instead.
                    return (GameObject)Object.Instantiate(item.prefab);
                }
            }

            return null;
        }

        public GameObject Create(string name, Vector3 position, Quaternion rotation)
        {
            PrefabItem item = (PrefabItem)prefabs.Find(name);

            if (item != null)
            {
                if (item.prefab != null)
                {
                    return (GameObject)Object.Instantiate(item.prefab, position, rotation);
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike HasPrefab, this does not tell an unknown name from a registered one whose
        /// resource failed to load: both give null.
        /// </summary>
        public GameObject GetPrefab(string name)
        {
            PrefabItem item = (PrefabItem)prefabs.Find(name);

            if (item != null)
            {
                return item.prefab;
            }

            return null;
        }

        //---- Protected methods
        private void LoadPrefabs()
        {
            // Each entry maps a short lookup name to a Resources path. Create and GetPrefab must
            // be called with the short name, such as bBO, not with GameObject_Bullet.
            prefabs.Add(new PrefabItem("bBO", "GameObject_Bullet"));
            prefabs.Add(new PrefabItem("eAW", "Effect_WingtipVortex"));
            prefabs.Add(new PrefabItem("eAB", "Effect_Afterburner"));
            prefabs.Add(new PrefabItem("eAB_S", "Effect_Afterburner_Small"));
            prefabs.Add(new PrefabItem("eGF", "Effect_GunFire"));
            prefabs.Add(new PrefabItem("eGS", "Effect_GunSmoke"));
            prefabs.Add(new PrefabItem("eEA", "Detonator-Aircraft"));
            prefabs.Add(new PrefabItem("eEM", "Detonator-Missile"));
            prefabs.Add(new PrefabItem("eMS", "Effect_MissileSmoke"));
            prefabs.Add(new PrefabItem("eMF", "Effect_MissileFire"));
            prefabs.Add(new PrefabItem("eMT", "Effect_MissileTrail"));
            prefabs.Add(new PrefabItem("eAT", "Effect_AircraftExhaustTrail"));
        }

        private void UnloadPrefabs()
        {
        }

        /// <summary>
        /// Local class to keep track of game prefabs.
        /// </summary>
        public class PrefabItem : ItemList.I
        {
            public GameObject prefab = null;

            /// <summary>
            /// Create a prefab name and reference. 
            /// </summary>
            /// <param name="shortName">Short name</param>
            /// <param name="prefabName">Full prefab name</param>
            public PrefabItem(string shortName, string prefabName)
                : base(shortName)
            {
                // A missing resource is not an error here. The prefab stays null, and the item
                // still joins the table.
                prefab = (GameObject)Resources.Load(prefabName);
            }

            /// <summary>
            /// If needed clean up internal references.
            /// </summary>
            public override void Delete()
            {
                prefab = null;

                base.Delete();
            }
        }
    }
}
