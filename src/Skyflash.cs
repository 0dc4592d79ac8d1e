/*
 * Fills the inherited fields with this missile's constants, then calls h82hq9tq once all are set.
 */
namespace ValleRa
{
    public class Skyflash : fzb223xt
    {
        public Skyflash()
        {
            vyqjf91m = "Skyflash";
            x6z07926 = "Skyflash";
            u6vt4ewb = 192.8;
            gpx4f42r = 0.20;
            z2k3w25i = 3.67;
            h382el89 = 0.440;
            rlfj6np9 = 0.615;
            ta1w20p3 = 39.5;

            moz4a579 = 2;
            btvtqyzp = vwv6s959.wi720k4r;
            g9ajlw3l = 80;
            // 15 g turn limit, raised to 35 g in Phase1.
            ll048p2p = 15;
            u7tn7hub = 5;
            p5rgch59 = 85;
            vs5y65yi = 1;
            of7v8jl2 = 45;
            ou72643x = 0.45;
            n4vx3936 = 1500;
            b89el98z = 45000;
            e6mi8d7z = 96.7;
            h9pxgs3g = 60;
            // Motor waits 0.5 s after launch unless Release skips the wait by starting the clock
            // at this value; boost then runs until 3.77 s.
            wx2380m2 = 0.5;
            xpx6fn2h = 3.27;
            fj5h112z = 30;
            rt206gny = 0;
            y75yg55f = 0;
            xa0dwsgr = false;
            u5g69he4 = 4;

            h82hq9tq();
        }
    }
}
