// Stand-in for Google Play Games' local user: signing in answers on a later frame (NativeCallbacks) with the outcome that
// the host sets in PlayGamesPlatform.signInSucceeds.
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesLocalUser : ILocalUser
	{
		public bool authenticated { get; set; }

		public void Authenticate(Action<bool> callback)
		{
			NativeCallbacks.log.Add("Play Games: signing in");
			NativeCallbacks.Post(delegate {
				authenticated = PlayGamesPlatform.signInSucceeds;
				NativeCallbacks.log.Add(authenticated ? "Play Games: signed in" : "Play Games: sign-in failed");
				callback(authenticated);
			});
		}
	}
}
