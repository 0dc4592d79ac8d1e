namespace ValleRa
{
    /// <summary>AI pilot skill levels and the parameters that each level flies with.</summary>
    public static class h87890pk
    {
        public enum p18e8469 : int
        {
            Novice = 0,
            Regular = 1,
            Veteran = 2,
            Expert = 3,
            vz8nlfvu = 4
        }

        public class u2yn643o
        {
            /// <summary>Seconds between decisions.</summary>
            public double x6r9wr45;
            /// <summary>Minimum altitude (m).</summary>
            public double ocd2wi41;
            /// <summary>Cosine of the cone within which the target is always attacked.</summary>
            public double px46o6y5;
            /// <summary>Gun range squared (m²).</summary>
            public double pz79cn4c;
            /// <summary>Close range squared (m²), also the trailing distance in a gun attack.</summary>
            public double l7895t2l;
            /// <summary>Cosine of the cone within which a defensive manoeuvre may be kept.</summary>
            public double c737qbgb;
            /// <summary>Chances (%) to keep a manoeuvre, to zoom, to yo-yo, to turn and to stay nose high.</summary>
            public double wsj8sr0h;
            public double a1n0529g;
            public double ua2destf;
            public double vk51xjwb;
            public double g7pa327f;
            /// <summary>Gun tracking time (s), and the longer one for a matched target.</summary>
            public double xy91115y;
            public double dpsl72zr;
            /// <summary>Minimum range squared (m²) behind a target.</summary>
            public double rax7o9q6;
            /// <summary>Cosine of the forward cone for aiming.</summary>
            public double g6j4o2dn;
            /// <summary>Largest bank (rad) at which tracking starts.</summary>
            public double hzn59210;
        }

        public static u2yn643o xlsy2xfy( p18e8469 level )
        {
            double skill = (int)level;
            u2yn643o p = new u2yn643o();
            p.x6r9wr45 = 4 - 0.5 * skill;
            p.ocd2wi41 = 600 - 100 * skill;
            p.px46o6y5 = 0.9 - 0.1 * skill;
            p.pz79cn4c = (500 + 100 * skill) * (500 + 100 * skill);
            p.l7895t2l = (350 - 25 * skill) * (350 - 25 * skill);
            p.c737qbgb = 0.5 - 0.2 * skill;
            p.wsj8sr0h = 30 + 10 * skill;
            p.a1n0529g = 10 + 10 * skill;
            p.ua2destf = 10 + 15 * skill;
            p.vk51xjwb = 50 + 10 * skill;
            p.g7pa327f = 20 + 15 * skill;
            p.xy91115y = 1 + 0.25 * skill;
            p.dpsl72zr = 2 * p.xy91115y;
            p.rax7o9q6 = (150 - 10 * skill) * (150 - 10 * skill);
            p.g6j4o2dn = 0.99 + 0.002 * skill;
            p.hzn59210 = 0.8 + 0.2 * skill;
            return p;
        }
    }
}
