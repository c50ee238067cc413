// Stand-ins for Resources (text files beside the program), WWW/WWWForm (real HTTP through HttpClient; the standard
// HTTP_PROXY setting points the game's server address at the GameServer stand-in), Android's JNI bridge (answers
// default values: there is no device) and the Social API (one local player, id and name from PLAYER_ID / PLAYER_NAME).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            foreach (string ext in new[] { ".csv", ".txt" })
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                // Finds only .csv or .txt files in a Resources folder beside the program, returned
                // as TextAssets, where Unity loads any asset type from built Resources folders.
                if (File.Exists(file)) return new TextAsset { name = path, text = File.ReadAllText(file) };
            }
            return null;
        }
    }

    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
    }

    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task<string> request;

        public WWW(string url) { request = Fetch(() => client.GetAsync(url)); }
        public WWW(string url, WWWForm form) { request = Fetch(() => client.PostAsync(url, new FormUrlEncodedContent(form.fields))); }

        static async Task<string> Fetch(Func<Task<HttpResponseMessage>> send)
        {
            try { return await (await send()).Content.ReadAsStringAsync(); }
            catch (Exception e) { Engine.Log("[www] " + e.Message); return ""; }
        }

        public string text { get { return request.Result; } }
        internal void Wait() { request.Wait(); }
    }

    public class AndroidJavaObject
    {
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(); }
        public T GetStatic<T>(string fieldName) { return Answer<T>(); }
        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(); }
        /// <summary>
        /// No Java code runs: every call answers default(T), or a new empty AndroidJavaObject when
        /// that type is asked for, where Unity calls the named Java member.
        /// </summary>
        static T Answer<T>() { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject() : default(T); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }

    public static class Social
    {
        public static ISocialPlatform Active { get; set; } = new LocalPlatform();
        public static ILocalUser localUser { get { return Active.localUser; } }
        public static void LoadAchievements(Action<IAchievement[]> callback) { callback(new IAchievement[0]); }
    }

    public class LocalPlatform : ISocialPlatform
    {
        public ILocalUser localUser { get; } = new LocalUser();
    }

    public class LocalUser : ILocalUser
    {
        internal static bool signedIn; // one local player per process, whichever platform asks (Engine.Reset signs out)
        public bool authenticated { get { return signedIn; } set { signedIn = value; } }
        public string id { get { return authenticated ? Environment.GetEnvironmentVariable("PLAYER_ID") ?? "local-player" : "0"; } }
        public string userName { get { return authenticated ? Environment.GetEnvironmentVariable("PLAYER_NAME") ?? "Player" : ""; } }
        public void Authenticate(Action<bool> callback) { authenticated = true; callback(true); }
        public void LoadFriends(Action<bool> callback) { callback(true); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
        string userName { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
        void LoadFriends(Action<bool> callback);
    }

    public interface IAchievement { }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter { static class Namespace { } }
