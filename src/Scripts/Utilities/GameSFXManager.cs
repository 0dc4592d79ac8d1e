/*
 * Loads a fixed set of audio clips and AudioSource prefabs from Resources into two tables keyed by
 * short names. GetClip hands back the one shared clip for a name. CreateAudioSource makes a new
 * scene instance on every call and keeps no reference to it. Release empties both tables and sets
 * them to null, after which any lookup throws a NullReferenceException.
 */
using UnityEngine;

namespace ValleRa
{
    /// <summary>
    /// Game Sound Effect
    /// </summary>
    public class GameSFXManager
    {
        //
        // SoundClips
        //
        protected ItemList clips;
        protected ItemList sources;         // Reference table to AudioSource objects

        public GameSFXManager()
        {
            clips = new ItemList();
            sources = new ItemList();
            LoadSounds();
        }

        //
        //  Public methods
        //

        public AudioSource CreateAudioSource(string name)
        {
            // Gives null when the lookup finds no item or when its prefab failed to load.
            SourceItem audioSource = (SourceItem)sources.Find(name);

            if (audioSource != null)
            {
                if (audioSource.sourcePrefab != null)
                {
                    return InstantiateAudioSource(audioSource.sourcePrefab);
                }
            }
            return null;
        }

        public AudioClip GetClip(string name)
        {
            ClipItem audioClip = (ClipItem)clips.Find(name);

            if (audioClip != null)
            {
                return audioClip.clip;
            }
            return null;
        }

        public void Release()
        {
            UnloadSounds();

            clips.Clear();
            clips = null;

            sources.Clear();
            sources = null;
        }

        //
        //  Private Methods
        //
        private AudioSource InstantiateAudioSource(GameObject sourcePrefab)
        {
            AudioSource as1h = null;

            if (sourcePrefab != null)
            {
                GameObject instance = (GameObject)UnityEngine.Object.Instantiate(sourcePrefab, Vector3.zero, Quaternion.identity);

                if (instance != null)
                {
                    // The string overload of GetComponent looks the component up by its type name.
                    // A prefab without an AudioSource makes this method return null.
                    as1h = (AudioSource)instance.GetComponent("AudioSource");

                    if (as1h != null)
                    {                        
                        as1h.playOnAwake = false;
                        // AudioVelocityUpdateMode.Fixed makes Unity compute the source's velocity
                        // in the fixed update step instead of per frame.
                        as1h.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
                    }
                }
            }
            return as1h;
        }

        /// <summary>
        /// Clips and sources are kept apart, and each lookup searches only its own table. Clip
        /// names such as sG1 work only with GetClip, and source names such as sGS work only with
        /// CreateAudioSource.
        /// </summary>
        private void LoadSounds()
        {
            //
            // AudioClip
            //
            clips.Add(new ClipItem("sJE", "JetEngine"));
            clips.Add(new ClipItem("sJB", "JetBurner"));
            clips.Add(new ClipItem("sPE", "merlin"));
            clips.Add(new ClipItem("sG1", "Cannon"));
            clips.Add(new ClipItem("sG2", "Vulcan"));
            clips.Add(new ClipItem("sBE", "BigExplosion"));
            clips.Add(new ClipItem("sSE", "SmallExplosion"));
            //
            // AudioSource references
            //
            sources.Add(new SourceItem("sES", "AudioSource_Engine"));
            sources.Add(new SourceItem("sGS", "AudioSource_Cannon"));
            sources.Add(new SourceItem("sMS", "AudioSource_Missile"));
        }

        private void UnloadSounds()
        {
        }

        /// <summary>
        /// Audio clip loaded from resources.
        /// </summary>
        public class ClipItem : ItemList.I
        {
            public AudioClip clip = null;

            public ClipItem(string shortName, string resourceName)
                : base(shortName)
            {
                // A missing resource leaves clip null, and GetClip then returns null for this
                // short name.
                clip = (AudioClip)Resources.Load(resourceName);
            }

            /// <summary>
            /// Unlike SourceItem.Delete, this also calls Resources.UnloadAsset on the clip before
            /// dropping the reference.
            /// </summary>
            public override void Delete()
            {
                if (clip != null)
                {
                    Resources.UnloadAsset(clip);
                    clip = null;
                }

                base.Delete();
            }
        }

        /// <summary>
        /// AudioSource prefab loaded from resources.
        /// </summary>
        public class SourceItem : ItemList.I
        {
            public GameObject sourcePrefab = null;

            public SourceItem(string shortName, string resourceName)
                : base(shortName)
            {
                // Holds the prefab GameObject, not an AudioSource. CreateAudioSource instantiates
                // it and takes the component from the copy.
                sourcePrefab = (GameObject)Resources.Load(resourceName);
            }

            public override void Delete()
            {
                sourcePrefab = null;

                base.Delete();
            }
        }
    }
} // ValleRa
