/*
 * Keeps an in-memory list of jehkl86m objects and answers lookups on it by name, by position and
 * by count. Every public method first calls EnsureInitialized, which fills the list once with a
 * new instance of each class listed there, so callers need no setup step. Name lookups compare
 * each entry's vyqjf91m field without regard to case and stop at the first match. Index lookups
 * depend on the order in which entries were added.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
    /// <summary>
    /// Static utility class for fighter aircraft planforms.
    /// </summary>
    public static class FighterPlanforms
    {
        /// <summary>
        /// Filled only by EnsureInitialized and null until then, so code here must call that method
        /// before reading it.
        /// </summary>
        private static List<jehkl86m> planforms;
        /// <summary>
        /// Becomes true only after every entry has been added; later calls then skip the build and
        /// reuse the same list.
        /// </summary>
        private static bool initialized = false;

        /// <summary>
        /// Get a fighter aircraft planform by name.
        /// </summary>
        public static jehkl86m GetPlanformByName(string name)
        {
            EnsureInitialized();

            foreach (jehkl86m planform in planforms)
            {
                // Case is ignored, so "ab" and "AB" match the same entry; a null name matches
                // nothing and the method returns null.
                if (planform.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase) == true)
                {
                    return planform;
                }
            }
            // Null means no entry has that name, so callers must check for it before use.
            return null;
        }


        /// <summary>
        /// Get number of aircraft planforms.
        /// </summary>
        public static int GetPlanformCount()
        {
            EnsureInitialized();
            // With the list built below this gives 63, so valid indexes run from 0 to 62.
            return planforms.Count;
        }


        /// <summary>
        /// Get a fighter aircraft planform by index.
        /// </summary>
        public static jehkl86m GetPlanformByIndex(int index)
        {
            EnsureInitialized();

            // Any index outside the list, including a negative one, gives null instead of
            // throwing; with 63 entries, index 63 returns null.
            if (index >= 0 && index < planforms.Count)
            {
                return planforms[index];
            }
            return null;
        }

        /// <summary>
        /// Get index of fighter planform by name, return -1 if not found.
        /// </summary>
        public static int GetPlanformIndex(string name)
        {
            EnsureInitialized();

            // Counts positions as the loop walks the list, so the result lines up with
            // GetPlanformByIndex; if two entries share a name, the first position is returned.
            int num = 0;
            foreach (jehkl86m aircraftPlanform in planforms)
            {
                if (aircraftPlanform.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase) == true)
                {
                    return num;
                }
                num++;
            }
            // Returned both when no name matches and when the name is null.
            return -1;
        }

        private static void EnsureInitialized()
        {
            if (initialized == false)
            {
                // A new list is created here, so the build starts empty and holds exactly the
                // entries added below.
                planforms = new List<jehkl86m>();

                // The order of these additions fixes each entry's index, so moving or inserting a
                // line changes what GetPlanformIndex returns and what GetPlanformByIndex finds.
                planforms.Add(new Breda12mmGun());
                planforms.Add(new MG131Gun());
                planforms.Add(new KPV14mmGun());
                planforms.Add(new HispanoMk2Cannon());
                planforms.Add(new HS404Cannon());
                planforms.Add(new HispanoMk5Cannon());
                planforms.Add(new M168Vulcan());
                planforms.Add(new M2Cannon20mm());
                planforms.Add(new M24Cannon());
                planforms.Add(new M3Cannon());
                planforms.Add(new M61A1Cannon());
                planforms.Add(new M61A2Cannon());
                planforms.Add(new MG151Cannon());
                planforms.Add(new M61A1ApdsCannon());
                planforms.Add(new Mk16Cannon());
                planforms.Add(new Mk11Cannon());
                planforms.Add(new ShVAKCannon());
                planforms.Add(new M39Cannon());
                planforms.Add(new Mk12Cannon());
                planforms.Add(new AM23Cannon());
                planforms.Add(new AZP23Cannon());
                planforms.Add(new GSh23Cannon());
                planforms.Add(new GSh623Cannon());
                planforms.Add(new NS23Cannon());
                planforms.Add(new ZU23Cannon());
                planforms.Add(new NR23Cannon());
                planforms.Add(new GAU12Cannon());
                planforms.Add(new BK27Cannon());
                planforms.Add(new Browning303Gun());

                planforms.Add(new M2Gun30Cal());
                planforms.Add(new Aden3MCannon());
                planforms.Add(new Defa541Cannon());
                planforms.Add(new Defa552Cannon());
                planforms.Add(new Defa553Cannon());
                planforms.Add(new Defa554Cannon());
                planforms.Add(new GAU13Cannon());
                planforms.Add(new GAU8Cannon());
                planforms.Add(new GiatM791Cannon());
                planforms.Add(new GSh301Cannon());
                planforms.Add(new GSh302Cannon());
                planforms.Add(new GSh630Cannon());
                planforms.Add(new KCACannon());
                planforms.Add(new Aden4Cannon());
                planforms.Add(new NR30Cannon());
                planforms.Add(new Type301Cannon());

                planforms.Add(new M10Cannon());
                planforms.Add(new M4Cannon());
                planforms.Add(new N37DCannon());
                planforms.Add(new NS37Cannon());
                planforms.Add(new AN_M2());
                planforms.Add(new AN_M3());
                planforms.Add(new S_68());
                planforms.Add(new M134());
                planforms.Add(new GP9());
                planforms.Add(new MK4());
                planforms.Add(new SUU16());
                planforms.Add(new SUU23());
                planforms.Add(new UPK23());

                planforms.Add(new DShK12mmGun());
                planforms.Add(new AO18Cannon());
                planforms.Add(new Giat554Cannon());
                planforms.Add(new GSh30Cannon());
                planforms.Add(new TypeSCannon());

                // Set last, so the flag is raised only once the list is complete.
                initialized = true;
            }
        }
    }
}
