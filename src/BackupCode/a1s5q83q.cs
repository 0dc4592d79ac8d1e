using System;
using System.Collections.Generic;

namespace ValleRa
{
    /// <summary>
    /// Static utility class for fighter aircraft planforms.
    /// </summary>
    public static class FighterPlanforms
    {
        private static List<jehkl86m> planforms;
        private static bool initialized = false;

        /// <summary>
        /// Get a fighter aircraft planform by name.
        /// </summary>
        public static jehkl86m GetPlanformByName(string name)
        {
            EnsureInitialized();

            foreach (jehkl86m planform in planforms)
            {
                if (planform.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase) == true)
                {
                    return planform;
                }
            }
            return null;
        }


        /// <summary>
        /// Get number of aircraft planforms.
        /// </summary>
        public static int GetPlanformCount()
        {
            EnsureInitialized();
            return planforms.Count;
        }


        /// <summary>
        /// Get a fighter aircraft planform by index.
        /// </summary>
        public static jehkl86m GetPlanformByIndex(int index)
        {
            EnsureInitialized();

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

            int num = 0;
            foreach (jehkl86m aircraftPlanform in planforms)
            {
                if (aircraftPlanform.vyqjf91m.Equals(name, StringComparison.OrdinalIgnoreCase) == true)
                {
                    return num;
                }
                num++;
            }
            return -1;
        }

        private static void EnsureInitialized()
        {
            if (initialized == false)
            {
                planforms = new List<jehkl86m>();

                planforms.Add(new ws1dwp16());
                planforms.Add(new h9019sbq());
                planforms.Add(new l8v6h7qp());
                planforms.Add(new lhg784y4());
                planforms.Add(new da1gbo7s());
                planforms.Add(new bsyu3yu1());
                planforms.Add(new r70wb13g());
                planforms.Add(new xxg6z8l9());
                planforms.Add(new yakun613());
                planforms.Add(new r3298wf1());
                planforms.Add(new w4246n6b());
                planforms.Add(new g4931t35());
                planforms.Add(new iz8x8880());
                planforms.Add(new zd7839u4());
                planforms.Add(new l0qa6ih6());
                planforms.Add(new g2wp3t45());
                planforms.Add(new km4fig70());
                planforms.Add(new bgg1p620());
                planforms.Add(new y1hc7dfg());
                planforms.Add(new jc4f0l11());
                planforms.Add(new y4c8gl92());
                planforms.Add(new tmays19h());
                planforms.Add(new ib455rpn());
                planforms.Add(new oqz82lm6());
                planforms.Add(new z32u8363());
                planforms.Add(new u74pebcj());
                planforms.Add(new v00omdef());
                planforms.Add(new m3i9395s());
                planforms.Add(new f63967y4());

                planforms.Add(new i39b1r8u());
                planforms.Add(new xk8r7624());
                planforms.Add(new n0b7c14g());
                planforms.Add(new eqt80cf2());
                planforms.Add(new k6qhxb9p());
                planforms.Add(new lwvh99d5());
                planforms.Add(new zh3170g3());
                planforms.Add(new avlr4s5n());
                planforms.Add(new ei9qouhu());
                planforms.Add(new igsvkwrn());
                planforms.Add(new i9r62dz7());
                planforms.Add(new a82k4v08());
                planforms.Add(new y67gij70());
                planforms.Add(new dodtxm20());
                planforms.Add(new e66i036k());
                planforms.Add(new fbpz4gzc());

                planforms.Add(new r5r6ar5r());
                planforms.Add(new c0qy7i55());
                planforms.Add(new sf06fw9l());
                planforms.Add(new bw818eyk());
                planforms.Add(new zf03g2n5());
                planforms.Add(new i3n2tyh2());
                planforms.Add(new pp3o1wv3());
                planforms.Add(new y2t9y406());
                planforms.Add(new c134x6u4());
                planforms.Add(new y54s5957());
                planforms.Add(new umyi8f7b());
                planforms.Add(new vhb633e2());
                planforms.Add(new akskv5wb());

                initialized = true;
            }
        }
    }
}
