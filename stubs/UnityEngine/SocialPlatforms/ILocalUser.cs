// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.ILocalUser: the player signed into a social platform.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}
}
