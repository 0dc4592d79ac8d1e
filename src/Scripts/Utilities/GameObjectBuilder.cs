/*
 * Static helpers that load GameObject prefabs from Resources and instantiate them. They also map a
 * team to one of the category numbers and switch renderers on or off for a whole transform tree.
 * Every load path ends in Create, and each one returns null when the resource is not found.
 */
namespace ValleRa
{
    public class GameObjectBuilder
    {
        public const int PlayerCategory = 8;
        public const int AlliedCategory = 9;
        public const int OpposingCategory = 10;
        public const int GroundCategory = 11;
        public const int WeaponCategory = 12;

        //---- Object methods
        public GameObjectBuilder()
        {
        }

        //---- Static methods
        //! Get airplane category value;
        public static int GetCategory(k41h7698 team)
        {
            // The player test comes first, so a player team gets PlayerCategory whatever
            // ks4npznl.d8x53828 holds. GroundCategory and WeaponCategory are never returned here.
            if (team.n4hili41())
            {
                return PlayerCategory;
            }
            else if (!team.ks4npznl.d8x53828)
            {
                return AlliedCategory;
            }
            else
            {
                return OpposingCategory;
            }
        }

        /// <summary>
        /// Load a GameObject at location 0,0,0
        /// </summary>
        /// <param name="name">Resource name</param>
        public static UnityEngine.GameObject Load(string name)
        {
            return Load(name, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity);
        }

        public static UnityEngine.GameObject LoadWithFallback(string name, string fallbackName, UnityEngine.Vector3 position, UnityEngine.Quaternion rotation)
        {
            UnityEngine.GameObject prefab
                                           = (UnityEngine.GameObject)UnityEngine.Resources.Load(name);


            // The fallback is tried only when the first resource is missing and a non-empty
            // fallback name is given. If both are missing, the result is null.
            if (prefab == null && !string.IsNullOrEmpty(fallbackName))
            {
                prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(fallbackName);
            }

            if (prefab != null)
            {
                return Create(prefab, position, rotation);
            }

            return null;
        }

        public static UnityEngine.GameObject Load(string name, UnityEngine.Vector3 position, UnityEngine.Quaternion rotation)
        {
            UnityEngine.GameObject prefab
                                        = (UnityEngine.GameObject)UnityEngine.Resources.Load(name);

            if (prefab != null)
            {
                return Create(prefab, position, rotation);
            }

            return null;
        }

        public static UnityEngine.GameObject Create(UnityEngine.GameObject prefab, UnityEngine.Vector3 position, UnityEngine.Quaternion rotation)
        {
            if (prefab != null)
            {
                return (UnityEngine.GameObject)UnityEngine.Object.Instantiate(prefab, position, rotation);
            }

            return null;
        }

        /// <summary>
        /// Walks the tree depth first by recursion, setting the renderer of every transform that
        /// has one. Root must not be null, because its renderer is read without a check.
        /// </summary>
        public static void SetRenderersEnabled(UnityEngine.Transform root, bool enabled)
        {
            // Disable and enabled the renderer component if exist.
            if (root.renderer != null)
                root.renderer.enabled = enabled;

            foreach (UnityEngine.Transform t in root)
                SetRenderersEnabled(t, enabled);
        }
    }
}
