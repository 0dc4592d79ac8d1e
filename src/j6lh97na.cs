namespace ValleRa
{
	/// <summary>An ad network that the interstitial mediator (f25818jr) asks for ads. The mediator keeps its flags from the
	/// network's answers.</summary>
	public abstract class j6lh97na
	{
		public string z5j0t0hy;	// the network's tag in the answers
		public bool k42m79en;	// an ad is asked for and not yet answered
		public bool rtd3l0bx;	// an ad is loaded
		public bool fu1p12lw;	// the network failed to load in this round of the mediation

		/// <summary>Lets go of the network's listeners.</summary>
		public abstract void gq6rc31y();

		/// <summary>Shows the loaded ad.</summary>
		public abstract void sdcx76s5();

		/// <summary>Asks the network for an ad.</summary>
		public abstract void hvm9wul6();

		/// <summary>An ad is ready to show.</summary>
		public virtual bool xn961w29()
		{
			return rtd3l0bx;
		}

		/// <summary>The back key went to the ad on screen.</summary>
		public virtual bool fgs8a8lk()
		{
			return false;
		}

		/// <summary>Called before the ad is shown: the loaded ad is used up.</summary>
		protected void zmsa9qws()
		{
			rtd3l0bx = false;
		}
	}
}
