using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty world of the stand-in engine and plays the host's part: it makes
/// the objects a job needs, steps frames and calls what Unity's buttons, triggers and physics call.
/// </summary>
public abstract class HostTest
{
    protected static readonly Color Red = new Color(1, 0, 0);
    protected readonly List<string> logs = new List<string>();

    protected HostTest()
    {
        Engine.Reset();
        Application.logMessageReceived += (condition, stackTrace, type) => logs.Add(condition);
    }

    /// <summary>The names of the one-shot clips that the object's AudioSource played.</summary>
    protected static string[] Played(Component c) => c.GetComponent<AudioSource>().played.Select(p => p.clip.name).ToArray();

    /// <summary>Starts the sound object and checks that its music loops; returns its AudioSource.</summary>
    protected static AudioSource StartLooping(Component sound)
    {
        Engine.Step();
        var source = sound.GetComponent<AudioSource>();
        Assert.True(source.loop && source.isPlaying);
        return source;
    }

    protected static T Field<T>(object o, string name) => (T)o.GetType().GetField(name).GetValue(o);

    protected static GameObject Tagged(string tag)
    {
        var g = Engine.Blank(tag);
        g.tag = tag;
        return g;
    }

    protected static void Hit(Component c, GameObject other) => c.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(other));

    protected static void Enter(Component c, GameObject other) => c.gameObject.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());

    /// <summary>A 64 x 64 canvas Image at the world origin.</summary>
    protected static Image Canvas()
    {
        var image = Engine.Blank("canvas").GetComponent<Image>();
        image.sprite = Engine.BlankSprite("canvas", 64, 64);
        return image;
    }

    /// <summary>A 64 x 64 all-red pattern.</summary>
    protected static Texture2D Pattern() => Engine.Texture(64, 64, Red);

    /// <summary>The pattern went into a circle of radius 25 at the texture's centre, not into its corners.</summary>
    protected static void AssertPaintedAtCentre(Sprite canvas)
    {
        var t = canvas.texture;
        Assert.Equal(Red, t.GetPixel(32, 32));
        Assert.Equal(Red, t.GetPixel(57, 32));
        Assert.NotEqual(Red, t.GetPixel(58, 32));
        Assert.NotEqual(Red, t.GetPixel(0, 0));
        Assert.NotEqual(Red, t.GetPixel(63, 63));
    }

    /// <summary>A later stroke destroyed the sprite and texture that the first stroke made, and left
    /// the scene's own sprite alone.</summary>
    protected static void AssertFirstStrokeReleased(Sprite own, Sprite first)
    {
        Assert.True(first.texture == null && first == null);
        Assert.False(own.texture == null || own == null);
    }

    /// <summary>Puts the tool in a slot of a panel under the root canvas, at the world origin.</summary>
    protected static void InSlot(Component tool)
    {
        var slot = new GameObject("slot");
        slot.transform.SetParent(new GameObject("Canvas").transform);
        slot.transform.position = new Vector3(-10, -20);
        tool.transform.SetParent(slot.transform);
        ((RectTransform)tool.transform).anchoredPosition = new Vector2(10, 20);
    }

    /// <summary>Presses the tool in its slot, drags it to the screen centre and then up and right,
    /// checks that it followed, releases it and checks that it went home.</summary>
    protected static void DragFromSlot(Component tool, Action whileDragging = null)
    {
        InSlot(tool);
        Engine.Step();
        var slot = tool.transform.parent;
        Engine.Pointer(400, 640);
        tool.gameObject.SendMessage("UI_Down", null);
        tool.gameObject.SendMessage("UI_Drag", null);
        var first = tool.transform.position;
        Engine.Pointer(480, 740);
        tool.gameObject.SendMessage("UI_Drag", null);
        Assert.True(tool.transform.position.x > first.x && tool.transform.position.y > first.y);
        Assert.Equal("Canvas", tool.transform.parent.name);
        whileDragging?.Invoke();
        tool.gameObject.SendMessage("UI_Up", null);
        Engine.Pointer(480, 740, false);
        Assert.Same(slot, tool.transform.parent);
        Assert.Equal(Vector3.zero, tool.transform.position);
    }

    /// <summary>Presses item buttons 1 to count (the public methods ending in the number) and checks
    /// that button N shows sprites[N-1].</summary>
    protected static void PressItems(Component c, int count, Sprite[] sprites, Func<Sprite> shown)
    {
        var buttons = c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => Regex.IsMatch(m.Name, @"\D\d+$")).ToDictionary(m => int.Parse(Regex.Match(m.Name, @"\d+$").Value));
        Assert.Equal(count, buttons.Count);
        for (int n = 1; n <= count; n++)
        {
            buttons[n].Invoke(c, null);
            Assert.Same(sprites[n - 1], shown());
        }
    }

    /// <summary>The panel button shows its own panel and hides the others.</summary>
    protected static void OpensOnly(Action press, GameObject own, params GameObject[] others)
    {
        own.SetActive(false);
        foreach (var g in others) g.SetActive(true);
        press();
        Assert.True(own.activeSelf);
        Assert.All(others, g => Assert.False(g.activeSelf));
    }
}
