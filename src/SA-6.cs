/*
 * Sets the inherited data fields for one missile type, then calls h82hq9tq once every field is
 * assigned.
 */
namespace ValleRa
{
    public class SA6 : fzb223xt
    {
        public SA6()
        {
            vyqjf91m = "SA-6";
            x6z07926 = "SA-6A Gainful";
            // Mass of 599, used by SetMass and by the inertia terms.
            u6vt4ewb = 559 + 40;
            gpx4f42r = 0.31;
            z2k3w25i = 5.8;
            h382el89 = 0.24;
            rlfj6np9 = 0.627;
            ta1w20p3 = 56;

            moz4a579 = 10;
            btvtqyzp = vwv6s959.wi720k4r;
            g9ajlw3l = 80;
            ll048p2p = 14;
            u7tn7hub = 2;
            // Guidance can begin 2 s after launch, well before the 4.13 s boost ends.
            vs5y65yi = 2;
            of7v8jl2 = 80;
            n4vx3936 = 4000;
            b89el98z = 24000;
            e6mi8d7z = 33.8;
            h9pxgs3g = 85;
            xpx6fn2h = 4.13;
            fj5h112z = 25;
            rt206gny = 5.90;
            y75yg55f = 1.987;
            hr0852g5 = new ValleRa.Math.Vector3D(0.0, -2.9, 0.0);
            hr376597 = true;
            u5g69he4 = 2.8;

            h82hq9tq();
        }
    }
}
