/*
 * Sets the inherited fields for one missile type and calls h82hq9tq after all assignments.
 */
namespace ValleRa
{
    public class Shafrir2 : fzb223xt
    {
        public Shafrir2()
        {
            vyqjf91m = "Shafrir2";
            x6z07926 = "Shafrir-2";
            u6vt4ewb = 93;
            gpx4f42r = 0.15;
            z2k3w25i = 2.5;
            h382el89 = 0.502;
            rlfj6np9 = 1.112;
            ta1w20p3 = 11;

            moz4a579 = 0.5;
            // With ow05g2wc, Track uses pure pursuit through SteerTowards instead of
            // line-of-sight-rate navigation, except in Phase1.
            btvtqyzp = vwv6s959.ow05g2wc;

            g9ajlw3l = 75;
            ll048p2p = 24;
            u7tn7hub = 4;
            p5rgch59 = 75;
            vs5y65yi = 0.5;
            of7v8jl2 = 20;
            ou72643x = 0.5;
            n4vx3936 = 400;
            b89el98z = 5000;
            e6mi8d7z = 10.2;
            h9pxgs3g = 20;
            wx2380m2 = 0;
            xpx6fn2h = 2.09;
            fj5h112z = 25.2;
            // Zero sustain time means the motor goes from boost straight to unpowered 2.09 s after
            // launch, since wx2380m2 is 0.
            rt206gny = 0;
            y75yg55f = 0;
            hr0852g5 = new ValleRa.Math.Vector3D(0.0, -1.25, 0.0);
            xa0dwsgr = true;
            u5g69he4 = 2.5;

            h82hq9tq();
        }
    }
}
