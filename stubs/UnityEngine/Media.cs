// Stand-in for Unity's engine (not Unity's code): textures with real pixels, sprites, the camera,
// audio that records what it played, and the physics components whose contacts the host reports.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FilterMode { Point, Bilinear, Trilinear }

    public enum TextureWrapMode { Repeat, Clamp }

    public class Texture2D : Object
    {
        Color[] pixels;
        public int width { get; private set; }
        public int height { get; private set; }
        public FilterMode filterMode = FilterMode.Bilinear;
        public TextureWrapMode wrapMode;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        /// <summary>Row 0 is the bottom; points outside are clamped to the edge.</summary>
        public Color GetPixel(int x, int y) => pixels[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)];

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = color;
        }

        /// <summary>Nothing to upload: the pixels are read straight from memory.</summary>
        public void Apply()
        {
        }

        /// <summary>Decodes a PNG (or JPEG) and takes its size.</summary>
        public bool LoadImage(byte[] data)
        {
            var image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            width = image.Width;
            height = image.Height;
            pixels = new Color[width * height];
            for (int i = 0; i < pixels.Length; i++)
            {
                // Image rows run top-down; texture rows bottom-up.
                int p = ((height - 1 - i / width) * width + i % width) * 4;
                pixels[i] = new Color(image.Data[p] / 255f, image.Data[p + 1] / 255f, image.Data[p + 2] / 255f, image.Data[p + 3] / 255f);
            }
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        /// <summary>Local bounds: the rect's size at 100 pixels a unit, centred on the pivot.</summary>
        public Bounds bounds { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            var size = new Vector3(rect.width / 100f, rect.height / 100f);
            var center = new Vector3((0.5f - pivot.x) * size.x, (0.5f - pivot.y) * size.y);
            return new Sprite { texture = texture, rect = rect, bounds = new Bounds(center, size) };
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;

        /// <summary>The sprite's bounds placed at the transform's world position.</summary>
        public Bounds bounds => new Bounds(transform.position + sprite.bounds.center, sprite.bounds.size);
    }

    public class Camera : Behaviour
    {
        float? fixedAspect;
        public float orthographicSize = 5;

        /// <summary>Width over height; the screen's unless set.</summary>
        public float aspect
        {
            get => fixedAspect ?? (float)Screen.width / Screen.height;
            set => fixedAspect = value;
        }

        /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (var g in GameObject.all)
                {
                    var c = g.GetComponent<Camera>();
                    if (c != null && c.enabled && g.activeInHierarchy && g.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        /// <summary>Orthographic: the screen spans 2 * orthographicSize in height around the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var c = transform.position;
            return new Vector3(c.x + (position.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect,
                c.y + (position.y / Screen.height - 0.5f) * 2 * orthographicSize, position.z);
        }
    }

    public class AudioClip : Object
    {
    }

    /// <summary>No sound device: it records what it was asked to play, for the host to read.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        public readonly List<(AudioClip clip, float volume)> played = new List<(AudioClip, float)>();

        public void Play() => isPlaying = true;

        public void PlayOneShot(AudioClip clip, float volumeScale) => played.Add((clip, volumeScale));
    }

    public class Animator : Behaviour
    {
    }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
    }

    public class Collider2D : Behaviour
    {
    }

    /// <summary>A contact, as the host reports it: the other object.</summary>
    public class Collision2D
    {
        public GameObject gameObject { get; }

        public Collision2D(GameObject other) => gameObject = other;
    }
}
