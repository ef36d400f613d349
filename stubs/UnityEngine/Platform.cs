// Stand-in for Unity's engine (not Unity's code): application, screen, time, input, saved
// preferences, logging and the immediate-mode GUI, as the game's scripts use them. The host
// (example and tests) sets the input and the screen size.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "unity-standin-data");
        public static event Action<string, string, LogType> logMessageReceived;

        /// <summary>The load takes effect at the end of the frame (see Engine).</summary>
        public static void LoadLevel(string name) => Engine.pendingLevel = name;

        /// <summary>Written at the end of the frame into persistentDataPath (see Engine).</summary>
        public static void CaptureScreenshot(string filename) => Engine.pendingShots.Add(filename);

        internal static void Log(string condition, LogType type) => logMessageReceived?.Invoke(condition, "", type);

        internal static void ClearLogHandlers() => logMessageReceived = null;
    }

    public static class Screen
    {
        public static int width = 800, height = 1280;
    }

    public static class Time
    {
        public static float deltaTime => Engine.deltaTime;
        public static float time => (float)Engine.now;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }

        /// <summary>Set by the host: whether the left button (or a finger) is held.</summary>
        public static bool mouseHeld;

        internal static bool heldLastFrame;
        public static Touch[] touches = new Touch[0];
        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index) => touches[index];

        public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value) => ints[key] = value;

        /// <summary>0 when the key was never set.</summary>
        public static int GetInt(string key) => ints.TryGetValue(key, out int v) ? v : 0;

        public static void DeleteAll() => ints.Clear();
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
            Application.Log(message?.ToString(), LogType.Log);
        }
    }

    public static class GUI
    {
        public static Color color;

        /// <summary>True in the frame in which the pointer was pressed inside the rect (y from the top).</summary>
        public static bool Button(Rect position, string text) =>
            Input.mouseHeld && !Input.heldLastFrame && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
    }

    public static class GUILayout
    {
        /// <summary>The texts drawn in this frame's OnGUI, for the host to read.</summary>
        public static readonly List<string> labels = new List<string>();

        public static void Label(string text) => labels.Add(text);
    }
}
