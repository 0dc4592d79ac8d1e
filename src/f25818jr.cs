namespace ValleRa
{
	/// <summary>The interstitial ad mediator: asks the ad networks in turn for an ad, moving on to the next when one fails
	/// or does not take the request, up to the mediation depth; shows the ad that is ready; once an ad is closed, a new
	/// round starts.</summary>
	public class f25818jr
	{
		private static int mediationDepth;
		private static j6lh97na[] networks;
		private static int current;	// the network asked now
		private static int requests;	// the requests of this round

		/// <summary>Sets how deep the mediation goes: more on a local network for a returning player.</summary>
		public static void mi91rwmt(int Depth)
		{
			mediationDepth = Depth;
		}

		/// <summary>Starts preloading interstitials: a round of requests from the first network.</summary>
		public static void n62z81kf()
		{
			if (networks == null)
			{
				networks = new j6lh97na[] { new d7hys317(), new gdqko0y8(), new m525jz8o(), new o8aeht7h() };
			}
			foreach (j6lh97na network in networks)
			{
				network.fu1p12lw = false;
			}
			current = 0;
			requests = 0;
			RequestNext();
		}

		/// <summary>An interstitial is ready to show.</summary>
		public static bool gv051f5c()
		{
			return Ready() != null;
		}

		/// <summary>Shows the interstitial that is ready. The game passes false at its one call, after a mission, and the
		/// flag changes nothing here.</summary>
		public static void u8915880(bool AtStart)
		{
			j6lh97na network = Ready();
			if (network != null)
			{
				network.sdcx76s5();
			}
		}

		/// <summary>A network closed its ad (Closed), or put it on screen: once closed, a new round of preloading starts.</summary>
		public static void oudv5223(bool Closed, string Tag)
		{
			if (Closed)
			{
				n62z81kf();
			}
		}

		/// <summary>A network failed to load: the next one is asked.</summary>
		public static void o88owj01(string Tag)
		{
			j6lh97na network = Network(Tag);
			if (network != null)
			{
				network.k42m79en = false;
				network.fu1p12lw = true;
				if (network == networks[current])
				{
					current = (current + 1) % networks.Length;
					RequestNext();
				}
			}
		}

		/// <summary>A network loaded an ad.</summary>
		public static void s331j079(string Tag)
		{
			j6lh97na network = Network(Tag);
			if (network != null)
			{
				network.k42m79en = false;
				network.rtd3l0bx = true;
			}
		}

		// Asks the networks in turn from the current one until one takes the request or the round's depth is spent.
		private static void RequestNext()
		{
			while (requests < mediationDepth)
			{
				j6lh97na network = networks[current];
				requests++;
				network.hvm9wul6();
				if (network.k42m79en || network.rtd3l0bx)
				{
					return;
				}
				current = (current + 1) % networks.Length;
			}
		}

		private static j6lh97na Ready()
		{
			if (networks != null)
			{
				foreach (j6lh97na network in networks)
				{
					if (network.xn961w29())
					{
						return network;
					}
				}
			}
			return null;
		}

		private static j6lh97na Network(string Tag)
		{
			if (networks != null)
			{
				foreach (j6lh97na network in networks)
				{
					if (network.z5j0t0hy == Tag)
					{
						return network;
					}
				}
			}
			return null;
		}
	}
}
