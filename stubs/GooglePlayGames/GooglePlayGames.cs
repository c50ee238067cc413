// Stand-in for the Google Play Games plugin: no sign-in service. Activate makes it the Social platform, whose local
// player signs in at once (UnityEngine.LocalUser); SignOut signs out; there is no e-mail. The other types are only
// named by the plugin's interface files in src/GooglePlayGames.
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static PlayGamesPlatform Instance { get; private set; } = new PlayGamesPlatform();
        public ILocalUser localUser { get; } = new LocalUser();

        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration) { }
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }
        public string GetUserEmail() { return ""; }
        public void SignOut() { ((LocalUser)localUser).authenticated = false; }
    }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder EnableSavedGames() { return this; }
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }

    public enum CommonStatusCodes { Success }
    public enum ResponseStatus { Success }
    public class PlayerStats { }
}

namespace GooglePlayGames.BasicApi.Events { public interface IEvent { } }
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
    public class TurnBasedMatch { }
}
namespace GooglePlayGames.BasicApi.Nearby { public struct EndpointDetails { } }
namespace GooglePlayGames.Native.PInvoke { public class PlatformConfiguration { } }
namespace GooglePlayGames.OurUtils { static class Namespace { } }
