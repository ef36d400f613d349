/*
 * Exercises the spa scene's scripts one behaviour per test: the manager's timed panel and scene
 * loads, the sound script's clips and volumes, the painters and the painting drag tools, and the
 * collision and trigger handlers. Most tests build objects with Engine.Make, move time or the
 * pointer, then check object state and the clip names passed to the sound script, read through
 * Played. SpaPainter and DragShower hold setup and checks that several tests share. SpaPainter
 * makes the camera, Paint2 and the sound and steps once before a painting tool is created.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The spa scene (jobs 5 to 15).</summary>
public class SpaTests : HostTest
{
    /// <summary>The spa's camera, painter and sound, started.</summary>
    static spasoundscript SpaPainter()
    {
        // The camera comes first, then the painter and the sound, then one Step so the made
        // objects run a frame before a test uses Paint2.o or the sound.
        Engine.MainCamera();
        Engine.Make<Paint2>();
        var sound = Engine.Make<spasoundscript>();
        Engine.Step();
        return sound;
    }

    [Fact]
    public void SpaManagerStopsThePanelAnimationAfterSevenSecondsAndLoadsScenes()
    {
        // Cleared first, so the later assertion shows the manager itself set showinterstitial
        // during the run.
        AdmobCalling.showinterstitial = false;
        var spa = Engine.Make<SpaManagerScript>();
        var sound = Engine.Make<spasoundscript>();
        var animator = spa.productpanel.GetComponent<Animator>();
        // Running 6.9 and then 0.2 seconds straddles the seven-second mark: the animator is still
        // on at 6.9 s and off at 7.1 s.
        Engine.Run(6.9f);
        Assert.True(AdmobCalling.showinterstitial);
        Assert.True(animator.enabled);
        Engine.Run(0.2f);
        Assert.False(animator.enabled);
        // Scene loads show only after the next Step; levelselection also stores 2 under level2.
        spa.levelselection();
        Engine.Step();
        Assert.Equal(2, PlayerPrefs.GetInt("level2"));
        Assert.Equal("levelselection", Application.loadedLevelName);
        spa.dressupscene();
        Engine.Step();
        Assert.Equal("gameplay", Application.loadedLevelName);
        // Exactly one buttonsound is expected across both scene calls.
        Assert.Equal(new[] { "buttonsound" }, Played(sound));
    }

    [Fact]
    public void SpaSoundsLoopTheMusicAndPlayEachClipAtItsVolume()
    {
        var sound = Engine.Make<spasoundscript>();
        // StartLooping returns the source whose played list records each clip with the volume it
        // was played at.
        var source = StartLooping(sound);
        sound.buttonclick();
        sound.soapmusic();
        sound.showermusic();
        sound.cucumbermusic();
        sound.scissormusic();
        sound.particlemusic();
        // Soap and shower play at 0.1, and the other four clips play at full volume 1.
        Assert.Equal(new[] { ("buttonsound", 1f), ("soapsound", .1f), ("showersound", .1f), ("cucumbersound", 1f), ("scissorsound", 1f), ("particlesound", 1f) },
            source.played.Select(p => (p.clip.name, p.volume)));
    }

    [Fact]
    public void Paint2PaintsThePatternAtThePointersPlaceOnTheSprite()
    {
        SpaPainter();
        var canvas = Canvas();
        Paint2.o.SetCanvas(25, Pattern(), canvas);
        Engine.Pointer(400, 640);
        // The canvas sprite is captured before and after the first stroke, and both are handed to
        // AssertFirstStrokeReleased after the second stroke.
        var own = canvas.sprite;
        Paint2.o.DoPainting();
        var first = canvas.sprite;
        // The second stroke is what lets the first stroke's sprite be checked.
        Paint2.o.DoPainting();
        AssertPaintedAtCentre(canvas.sprite);
        AssertFirstStrokeReleased(own, first);
    }

    [Fact]
    public void SoapBrushPaintsWithSoapSoundAndFollowsThePointer()
    {
        var sound = SpaPainter();
        var brush = Engine.Make<Brush>();
        brush.pattern = Pattern();
        brush.canvas = Canvas();
        DragFromSlot(brush);
        AssertPaintedAtCentre(brush.canvas.sprite);
        // One drag is expected to play soapsound twice.
        Assert.Equal(new[] { "soapsound", "soapsound" }, Played(sound));
    }

    /// <summary>Drags a shower over the canvas: particles and the spraying sprite while dragged, the
    /// idle sprite back after, the pattern painted at the centre with the shower sound.</summary>
    static void DragShower(dynamic shower, Action whileDragging)
    {
        shower.pattern = Pattern();
        shower.canvas = Canvas();
        // Particles, image and spraying sprite are read before the drag, so the callback inside it
        // can compare against them.
        GameObject particles = shower.showerparticles;
        Image look = shower.GetComponent<Image>();
        Sprite spraying = shower.showerchange;
        // Casting the dynamic shower to Component binds this call at compile time rather than at
        // run time.
        DragFromSlot((Component)shower, () =>
        {
            Assert.True(particles.activeSelf && look.sprite == spraying);
            // whileDragging lets a caller add its own checks at the same moment as the particle
            // check.
            whileDragging();
        });
        Assert.False(particles.activeSelf);
        Assert.Same(shower.originalshower, look.sprite);
        AssertPaintedAtCentre(shower.canvas.sprite);
        // Only the first played clip is checked, read from the shared spasoundscript.o.
        Assert.Equal("showersound", Played(spasoundscript.o)[0]);
    }

    [Fact]
    public void ShowerPaintsWithParticlesAndItsSprayingSpriteWhileDragged()
    {
        SpaPainter();
        // The empty callback means the plain shower adds no checks of its own.
        DragShower(Engine.Make<showerdrag>(), () => { });
    }

    [Fact]
    public void SecondShowerAlsoLetsBothCucumbersFallOnRelease()
    {
        SpaPainter();
        var shower = Engine.Make<SecondShowerDrag>();
        var cucumbers = new[] { shower.cucumber1.GetComponent<Rigidbody2D>(), shower.cucumber2.GetComponent<Rigidbody2D>() };
        // The cucumbers keep gravityScale 0 while the shower is held and get 1 only after release.
        DragShower(shower, () => Assert.All(cucumbers, c => Assert.Equal(0, c.gravityScale)));
        Assert.All(cucumbers, c => Assert.Equal(1, c.gravityScale));
    }

    [Fact]
    public void ShampooPaintsThenHidesTheDustAndLetsThePouchesFall()
    {
        var sound = SpaPainter();
        var shampoo = Engine.Make<shampoodrag>();
        shampoo.pattern = Pattern();
        shampoo.canvas = Canvas();
        // The particle and the dust layer are both active mid-drag and both off once the drag
        // ends.
        DragFromSlot(shampoo, () => Assert.True(shampoo.shampooparticle.activeSelf && shampoo.dustlayer.activeSelf));
        Assert.False(shampoo.shampooparticle.activeSelf || shampoo.dustlayer.activeSelf);
        Assert.Equal(1, shampoo.leftpouch.GetComponent<Rigidbody2D>().gravityScale);
        Assert.Equal(1, shampoo.rightpouch.GetComponent<Rigidbody2D>().gravityScale);
        AssertPaintedAtCentre(shampoo.canvas.sprite);
        Assert.Equal("soapsound", Played(sound)[0]);
    }

    [Fact]
    public void PaintspaPaintsUnderTheBrushNotUnderThePointer()
    {
        Engine.MainCamera();
        var painter = Engine.Make<Paintspa>();
        Engine.Step();
        var canvas = Canvas();
        // A fresh GameObject named brush is passed as the brush transform.
        painter.SetCanvas(25, Pattern(), canvas, new GameObject("brush").GetComponent<RectTransform>());
        // The pointer sits at (800, 1280), not Paint2's (400, 640), yet the paint is still
        // expected at the canvas centre.
        Engine.Pointer(800, 1280);
        var own = canvas.sprite;
        painter.DoPainting();
        var first = canvas.sprite;
        painter.DoPainting();
        AssertPaintedAtCentre(canvas.sprite);
        AssertFirstStrokeReleased(own, first);
    }

    [Fact]
    public void DragOnlyToolsFollowThePointerAndGoBackToTheirSlot()
    {
        var sound = SpaPainter();
        var puff = Engine.Make<puffBrush>();
        // The puff's particles are on only while it is dragged, and the drag plays one
        // particlesound.
        DragFromSlot(puff, () => Assert.True(puff.puffparticles.activeSelf));
        Assert.False(puff.puffparticles.activeSelf);
        Assert.Equal(new[] { "particlesound" }, Played(sound));
        // The remaining four tools are checked only by DragFromSlot itself.
        DragFromSlot(Engine.Make<DragAcneBrush>());
        DragFromSlot(Engine.Make<Dragbrowclipper>());
        DragFromSlot(Engine.Make<dragplastic>());
        DragFromSlot(Engine.Make<DraggingScript>());
    }

    [Fact]
    public void CucumbersLandOnlyOnTheirOwnEye()
    {
        var sound = Engine.Make<spasoundscript>();
        var left = Engine.Make<cucumberleft>();
        DragFromSlot(left);
        var right = Engine.Make<cucumberRight>();
        DragFromSlot(right);
        // Each tuple pairs a cucumber with its own eye tag, the other eye's tag and the lemon
        // slice it should reveal.
        foreach (var (cucumber, eye, otherEye, slice) in new[] { (left as Component, "lefteye", "Righteye", left.leftlemon), (right, "Righteye", "lefteye", right.rightlemon) })
        {
            var sliceImage = slice.GetComponent<Image>();
            // The slice image is switched off first, so its being turned on can be seen.
            sliceImage.enabled = false;
            // Hitting the other eye first must leave both the cucumber and the slice unchanged.
            Hit(cucumber, Engine.Blank(otherEye));
            Assert.True(cucumber.gameObject.activeSelf);
            Assert.False(sliceImage.enabled);
            Hit(cucumber, Engine.Blank(eye));
            Assert.False(cucumber.gameObject.activeSelf);
            Assert.True(sliceImage.enabled);
        }
        Assert.Equal(new[] { "cucumbersound", "cucumbersound" }, Played(sound));
    }

    [Fact]
    public void CollisionsActOnlyOnTheirTag()
    {
        var sound = Engine.Make<spasoundscript>();
        Engine.Step();
        var skin = Tagged("skin");
        var acne = Tagged("acne");
        var cleaner = Engine.Make<AcneBrushDetection>();
        // Each script is hit with skin before its own tag, so a reaction to the wrong tag would
        // show.
        Hit(cleaner, skin);
        Hit(cleaner, acne);
        Assert.Same(cleaner.clearpimple, acne.GetComponent<Image>().sprite);
        var pimples = Engine.Make<PimpleDetection>();
        Hit(pimples, skin);
        Hit(pimples, acne);
        Assert.Same(pimples.pimple, acne.GetComponent<Image>().sprite);
        // The skin sprite stays null after both pimple scripts have hit it.
        Assert.Null(skin.GetComponent<Image>().sprite);
        var brow = Tagged("brow");
        var scissors = Engine.Make<browcutting>();
        Hit(scissors, skin);
        Hit(scissors, brow);
        Assert.Equal(1, brow.GetComponent<Rigidbody2D>().gravityScale);
        // Only the brow gets gravityScale 1, and only that cut plays scissorsound.
        Assert.Equal(0, skin.GetComponent<Rigidbody2D>().gravityScale);
        Assert.Equal(new[] { "scissorsound" }, Played(sound));
        var check = Engine.Make<CheckCollision>();
        Hit(check, skin);
        Hit(check, Tagged("check"));
        // Of the two hits, only the check-tagged one logs, once.
        Assert.Single(logs, "alex");
    }

    [Fact]
    public void TriggersActOnlyOnTheirTag()
    {
        var sound = Engine.Make<spasoundscript>();
        Engine.Step();
        var skin = Tagged("skin");
        var bin = Engine.Make<destroyingbrows>();
        Enter(bin, skin);
        Enter(bin, Tagged("brow"));
        Assert.NotNull(GameObject.Find("skin"));
        // The bin destroys only the brow object, and skin can still be found.
        Assert.Null(GameObject.Find("brow"));
        foreach (var (pouch, tag) in new[] { (Engine.Make<leftpouchdetection>() as Component, "leftpouch"), (Engine.Make<RightpouchDetection>(), "rightpouch") })
        {
            var target = Tagged(tag).GetComponent<Image>();
            // The target image is switched off first, so the pouch turning it on can be seen.
            target.enabled = false;
            Enter(pouch, skin);
            Assert.True(pouch.gameObject.activeSelf);
            Enter(pouch, target.gameObject);
            Assert.True(target.enabled);
            Assert.False(pouch.gameObject.activeSelf);
        }
        // Two cucumbersound plays are expected, one for each pouch.
        Assert.Equal(new[] { "cucumbersound", "cucumbersound" }, Played(sound));
    }
}
