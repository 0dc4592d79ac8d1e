/*
 * Sets the inherited fields for a variant whose vja186u5 names the SA-8 type; h82hq9tq runs after
 * all of them.
 */
namespace ValleRa
{
    public class SA8B : fzb223xt
    {
        public SA8B()
        {
            vyqjf91m = "SA-8B";
            x6z07926 = "SA-8B Gecko Mod 1";
            vja186u5 = "SA-8";
            // Shares SA-8's size and drag values but is heavier, at 170, and keeps a lock out to
            // 15000.
            u6vt4ewb = 170;
            gpx4f42r = 0.21;
            z2k3w25i = 3.16;
            h382el89 = 0.409;
            rlfj6np9 = 0.41;
            ta1w20p3 = 40;

            moz4a579 = 3;
            btvtqyzp = vwv6s959.wi720k4r;
            g9ajlw3l = 80;
            ll048p2p = 18;
            u7tn7hub = 2;
            vs5y65yi = 1;
            of7v8jl2 = 80;
            n4vx3936 = 1500;
            b89el98z = 15000;
            e6mi8d7z = 18.1;
            h9pxgs3g = 95;
            xpx6fn2h = 3.68;
            fj5h112z = 30;
            // Sustain burn runs 3.2 s after the 3.68 s boost.
            rt206gny = 3.2;
            y75yg55f = 1.975;
            hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.58, 0.0);
            hr376597 = true;
            u5g69he4 = 3.0;

            h82hq9tq();
        }
    }
}
