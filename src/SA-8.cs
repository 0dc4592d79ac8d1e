/*
 * Fills the inherited fields with this missile's constants and ends with h82hq9tq, which follows
 * all the assignments.
 */
namespace ValleRa
{
    public class SA8 : fzb223xt
    {
        public SA8()
        {
            vyqjf91m = "SA-8";
            x6z07926 = "SA-8 Gecko Mod 0";
            u6vt4ewb = 126;
            gpx4f42r = 0.21;
            z2k3w25i = 3.16;
            h382el89 = 0.409;
            rlfj6np9 = 0.41;
            ta1w20p3 = 15;

            moz4a579 = 2;
            btvtqyzp = vwv6s959.wi720k4r;
            g9ajlw3l = 75;
            // Turn limit of 16 g outside Phase1, so GetAvailableAcceleration allows 16 × 9.80665 ≈
            // 156.9 once a phase's first second has passed.
            ll048p2p = 16;
            u7tn7hub = 2;
            vs5y65yi = 1;
            of7v8jl2 = 60;
            n4vx3936 = 2000;
            // Targets farther than 9000 fail the line-of-sight check unless option3 or Phase1
            // applies.
            b89el98z = 9000;
            e6mi8d7z = 11.3;
            h9pxgs3g = 90;
            xpx6fn2h = 3.68;
            fj5h112z = 30;
            rt206gny = 1.70;
            y75yg55f = 2.442;
            hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.58, 0.0);
            hr376597 = true;
            u5g69he4 = 3.0;

            h82hq9tq();
        }
    }
}
