using System;

namespace ValleRa
{
    public class l03q62h8 : zi4mh898
    {
        private const double ClimbPitch = 0.3490658503988659;

        public l03q62h8()
        {
        }

        public override bool Start()
        {
            if( base.Start() ) {
                e207l7o4 = ClimbPitch;
                return true;
            }
            return false;
        }
    }
}
