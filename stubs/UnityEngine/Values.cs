// Stand-in for Unity's value types and static services: vectors, colour, Random, Time, Input, Application, Screen,
// Debug, GUI, audio and font types. Plain values; no device, renderer or audio output behind them.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    public struct Quaternion
    {
        /// <summary>
        /// This Quaternion holds no components, unlike Unity's, whose identity is (0, 0, 0, 1).
        /// </summary>
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public enum KeyCode { None, Escape }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static bool mouseDown;
        /// <summary>The host presses a key (or the mouse) for the next frame.</summary>
        public static void Press(KeyCode key) { keysDown.Add(key); }
        public static void Tap() { mouseDown = true; }
        internal static void EndFrame() { keysDown.Clear(); mouseDown = false; }
        internal static void Clear() { EndFrame(); }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { return new Touch(); }
    }

    public enum SystemLanguage { English, Japanese, Korean }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                if (lang == "iv") lang = (Environment.GetEnvironmentVariable("LC_ALL") ?? Environment.GetEnvironmentVariable("LANG") ?? "").Split('_', '.')[0];
                return lang == "ko" ? SystemLanguage.Korean : lang == "ja" ? SystemLanguage.Japanese : SystemLanguage.English;
            }
        }
        public static void OpenURL(string url) { Engine.Log("[open url] " + url); }
        public static void Quit() { Engine.Quit(); }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 720 × 1280 screen, where Unity reports the real display size.
        /// </summary>
        public static int width { get { return 720; } }
        public static int height { get { return 1280; } }
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout { public const int NeverSleep = -1; }

    public static class QualitySettings { public static int vSyncCount { get; set; } }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log("[log] " + message); }
    }

    public static class GUI
    {
        /// <summary>
        /// Always false, with nothing drawn, where Unity's GUI.Button draws a button and returns
        /// true on the frame it is clicked.
        /// </summary>
        public static bool Button(Rect position, string text) { return false; }
    }

    public class AudioClip : Object { }
    public class Font : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        public void PlayOneShot(AudioClip clip) { }
        public void Play() { }
        public void Stop() { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
    }
}

// Namespaces that the game names by `using` only: one internal type each makes them exist.
namespace UnityEngine.UI { static class Namespace { } }
namespace UnityEngine.EventSystems { static class Namespace { } }
namespace UnityEngine.Networking { static class Namespace { } }
namespace UnityEngine.Events { static class Namespace { } }
