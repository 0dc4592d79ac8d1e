/*
 * Defines one missile type by setting the inherited data fields to constants; h82hq9tq is called
 * last, after every assignment.
 */
namespace ValleRa
{
    public class SA2F : fzb223xt
    {
        public SA2F()
        {
            vyqjf91m = "SA-2F";
            x6z07926 = "SA-2F Guideline Mod 5";
            vja186u5 = "SA-2B";
            // Mass given to SetMass; with gpx4f42r 0.476 the inertia iy is 0.5 × 2287 × 0.238² ≈
            // 64.8.
            u6vt4ewb = 2287;
            gpx4f42r = 0.476;
            z2k3w25i = 10.8;
            h382el89 = 0.679;
            rlfj6np9 = 0.614;
            ta1w20p3 = 195;

            moz4a579 = 25;
            btvtqyzp = vwv6s959.wi720k4r;
            g9ajlw3l = 75;
            ll048p2p = 14;
            u7tn7hub = 1;
            vs5y65yi = 4;
            of7v8jl2 = 70;
            n4vx3936 = 6000;
            b89el98z = 55000;
            e6mi8d7z = 70.2;
            h9pxgs3g = 75;
            // Boost of 32 per unit mass lasts 3.98 s, followed by a sustain of 1.751 for 11.3 s.
            xpx6fn2h = 3.98;
            fj5h112z = 32;
            rt206gny = 11.3;
            y75yg55f = 1.751;
            hr0852g5 = new ValleRa.Math.Vector3D(0.0, -6.59, 0.0);
            hr376597 = true;
            u5g69he4 = 3.5;
            h82hq9tq();
        }
    }
}
