// Stand-in for Unity's engine (not Unity's code): the player loop and scene loading, and the
// host-facing members through which the example and the tests do what Unity's scene files and
// player input would do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double wakeAt;
        }

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<string> pendingShots = new List<string>();
        internal static string pendingLevel;
        internal static double now;
        internal static float deltaTime;
        static int frame;

        /// <summary>Registers what builds a scene's objects when Application.LoadLevel loads it.</summary>
        public static void Scene(string name, Action build) => scenes[name] = build;

        /// <summary>An empty world at time 0, with no scenes, input, preferences or log handlers.</summary>
        public static void Reset()
        {
            foreach (var g in GameObject.all.ToList()) g.Destroy();
            scenes.Clear();
            routines.Clear();
            pendingShots.Clear();
            pendingLevel = null;
            now = frame = 0;
            Application.loadedLevelName = "";
            Application.ClearLogHandlers();
            PlayerPrefs.DeleteAll();
            Pointer(0, 0, false);
            Input.heldLastFrame = false;
            Input.touches = new Touch[0];
            Screen.width = 800;
            Screen.height = 1280;
        }

        /// <summary>Puts the pointer at a screen point, held or not.</summary>
        public static void Pointer(float x, float y, bool held = true)
        {
            Input.mousePosition = new Vector3(x, y);
            Input.mouseHeld = held;
        }

        /// <summary>One frame (1/64 s unless given): Awake and Start where due, Update, coroutines, OnGUI, then the end of the frame.</summary>
        public static void Step(float seconds = 1f / 64)
        {
            deltaTime = seconds;
            now += seconds;
            frame++;
            foreach (var b in Behaviours().Where(b => !b.awoken)) b.Awaken();
            foreach (var b in Behaviours().Where(b => !b.started && b.isActiveAndEnabled))
            {
                b.started = true;
                b.Call("Start");
            }
            Send("Update");
            foreach (var r in routines.ToList())
            {
                if (r.owner.gameObject.destroyed) routines.Remove(r);
                else if (frame > r.frame && now >= r.wakeAt) Advance(r);
            }
            GUILayout.labels.Clear();
            Send("OnGUI");
            EndOfFrame();
        }

        /// <summary>Steps frames until that much simulated time has passed.</summary>
        public static void Run(float seconds)
        {
            for (double end = now + seconds; now < end;) Step();
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Advance(r);
        }

        static void Advance(Routine r)
        {
            if (!r.body.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            r.frame = frame;
            // yield return null resumes next frame; WaitForSeconds once that much time has passed.
            r.wakeAt = now + ((r.body.Current as WaitForSeconds)?.seconds ?? 0);
        }

        static List<MonoBehaviour> Behaviours() =>
            GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

        static void Send(string message)
        {
            foreach (var b in Behaviours())
            {
                if (b.started && b.isActiveAndEnabled) b.Call(message);
            }
        }

        static void EndOfFrame()
        {
            foreach (var file in pendingShots)
            {
                // The renderer is not rebuilt: the picture is blank, at the screen's size.
                Directory.CreateDirectory(Application.persistentDataPath);
                using var stream = File.Create(Path.Combine(Application.persistentDataPath, file));
                new StbImageWriteSharp.ImageWriter().WritePng(new byte[Screen.width * Screen.height * 4], Screen.width, Screen.height,
                    StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
            }
            pendingShots.Clear();
            Input.heldLastFrame = Input.mouseHeld;
            if (pendingLevel == null) return;
            string level = pendingLevel;
            pendingLevel = null;
            foreach (var g in GameObject.all.Where(g => !g.transform.root.gameObject.kept).ToList()) g.Destroy();
            Application.loadedLevelName = level;
            if (scenes.TryGetValue(level, out var build)) build();
        }

        /// <summary>A placeholder object as a scene holds one: image, sprite renderer, audio source,
        /// animator and a rigidbody at rest.</summary>
        public static GameObject Blank(string name)
        {
            var g = new GameObject(name);
            g.AddComponent<Image>();
            g.AddComponent<SpriteRenderer>();
            g.AddComponent<AudioSource>();
            g.AddComponent<Animator>();
            g.AddComponent<Rigidbody2D>().gravityScale = 0;
            return g;
        }

        /// <summary>A blank sprite over a blank texture, centred.</summary>
        public static Sprite BlankSprite(string name, int width = 4, int height = 4) =>
            Sprite.Create(new Texture2D(width, height), new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f)).Named(name);

        /// <summary>A texture of one colour, such as a brush pattern.</summary>
        public static Texture2D Texture(int width, int height, Color color)
        {
            var t = new Texture2D(width, height);
            for (int i = 0; i < width * height; i++) t.SetPixel(i % width, i / width, color);
            return t;
        }

        static T Named<T>(this T obj, string name) where T : Object
        {
            obj.name = name;
            return obj;
        }

        /// <summary>A blank object carrying a new T whose unassigned fields are filled (see Fill).</summary>
        public static T Make<T>(string name = null) where T : Component, new()
        {
            var c = Blank(name ?? typeof(T).Name).AddComponent<T>();
            Fill(c);
            return c;
        }

        /// <summary>Gives each unassigned public field a blank object, sprite, clip or texture named
        /// after it, as a scene file would hold them; 16 sprites and 3 clips for arrays.</summary>
        public static void Fill(Component c)
        {
            foreach (var f in c.GetType().GetFields().Where(f => !f.IsStatic && f.GetValue(c) == null))
            {
                var t = f.FieldType;
                object v = t == typeof(GameObject) ? Blank(f.Name)
                    : t == typeof(Sprite) ? BlankSprite(f.Name)
                    : t == typeof(Sprite[]) ? Enumerable.Range(1, 16).Select(i => BlankSprite(f.Name + i)).ToArray()
                    : t == typeof(AudioClip) ? new AudioClip().Named(f.Name)
                    : t == typeof(AudioClip[]) ? Enumerable.Range(1, 3).Select(i => new AudioClip().Named(f.Name + i)).ToArray()
                    : t == typeof(Texture2D) ? new Texture2D(4, 4)
                    : typeof(Component).IsAssignableFrom(t) ? ComponentOn(Blank(f.Name), t)
                    : null;
                if (v != null) f.SetValue(c, v);
            }
        }

        static Component ComponentOn(GameObject g, Type t) => g.components.FirstOrDefault(t.IsInstanceOfType) ?? g.AddComponent(t);

        /// <summary>An active camera tagged MainCamera at the origin.</summary>
        public static Camera MainCamera()
        {
            var g = new GameObject("Main Camera") { tag = "MainCamera" };
            return g.AddComponent<Camera>();
        }
    }
}
