/*
 * Tests for the make-up scene, each built in a fresh world and driven by setting PlayerPrefs, the
 * pointer and time, then calling the scripts' button methods. Panel buttons are checked with
 * OpensOnly, and item buttons with PressItems, which finds the public methods ending in a number
 * and checks that button N shows sprite N-1. Toggle panels share one PanelHandlingScript, whose
 * panels they close. Painting is checked on 64 x 64 sprites with a red pattern, which relies on
 * the screen centre (400, 640) mapping to the canvas origin.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The make-up scene "gameplay" (jobs 16 to 23).</summary>
public class MakeupTests : HostTest
{
    [Fact]
    public void MakeupStartShowsTheChosenGirlsHairAndStopsTheAnimationAfterSixAndAHalfSeconds()
    {
        // Cleared so that only the scene's start can set it.
        AdmobCalling.showinterstitial = false;
        // Girl 2 is expected to show girlhair[1]: the chosen number minus one indexes the hair
        // array.
        PlayerPrefs.SetInt("girlselected", 2);
        var scene = Engine.Make<draggingScript>();
        var animator = scene.animatedobject.GetComponent<Animator>();
        // The animator is still on at 6.4 s and off at 6.6 s, which brackets the six and a half
        // second stop.
        Engine.Run(6.4f);
        Assert.True(AdmobCalling.showinterstitial);
        Assert.Same(scene.girlhair[1], scene.originalhair.GetComponent<SpriteRenderer>().sprite);
        Assert.True(animator.enabled);
        Engine.Run(0.2f);
        Assert.False(animator.enabled);
    }

    [Fact]
    public void GirlSelectedOutsideOneToThreeKeepsTheScenesHair()
    {
        // Four lies outside 1 to 3, so no girl's hair may replace the sprite set below.
        PlayerPrefs.SetInt("girlselected", 4);
        var scene = Engine.Make<draggingScript>();
        var hair = scene.originalhair.GetComponent<SpriteRenderer>();
        // A named sprite is put on before the first frame, so the check can tell whether start-up
        // replaced it.
        hair.sprite = Engine.BlankSprite("scene hair");
        Engine.Step();
        Assert.Equal("scene hair", hair.sprite.name);
    }

    [Fact]
    public void MakeupSceneClosesItsPanelsOnlyWhileThePointerIsHeldInTheThirdQuarter()
    {
        var scene = Engine.Make<draggingScript>();
        var panels = new[] { scene.hairpanel, scene.eyepanel, scene.eirRingpanel, scene.locketpanel };
        // On the 800-wide screen the third quarter is x from 400 to 600. The cases are 450 but not
        // held, 350 held (second quarter) and 650 held (last quarter), and none of them may close
        // the panels.
        foreach (var (x, held) in new[] { (450f, false), (350f, true), (650f, true) })
        {
            Engine.Pointer(x, 100, held);
            Engine.Step();
            Assert.All(panels, p => Assert.True(p.activeSelf));
        }
        // A held pointer at x = 450 is the only case that closes all four panels.
        Engine.Pointer(450, 100);
        Engine.Step();
        Assert.All(panels, p => Assert.False(p.activeSelf));
    }

    [Fact]
    public void MakeupNextAndBackButtonsLoadTheirScenes()
    {
        var sound = Engine.Make<makeoverSoundScript>();
        var scene = Engine.Make<draggingScript>();
        Engine.Step();
        scene.backbutton();
        Engine.Step();
        Assert.Equal("spa", Application.loadedLevelName);
        scene.nextbutton();
        Engine.Step();
        // The next button stores 3 under "level3" before loading the dress-up scene.
        Assert.Equal(3, PlayerPrefs.GetInt("level3"));
        Assert.Equal("dressupscene", Application.loadedLevelName);
        // Two buttons were pressed, and one button sound is expected for each.
        Assert.Equal(2, Played(sound).Count(n => n == "buttonsound"));
    }

    [Fact]
    public void ItemPanelsOpenAloneAndEachItemButtonShowsItsSprite()
    {
        var sound = Engine.Make<makeoverSoundScript>();
        Engine.Step();
        var comb = Engine.Make<productScript>();
        // Each panel button must open its own panel and close the three others; note that
        // LocketScript's earring_click opens locket_panel.
        OpensOnly(comb.comb_click, comb.hairpanel, comb.eyes_panel, comb.locket_panel, comb.earing_panel);
        PressItems(comb, 15, comb.hair_sprites, () => comb.hair_default.GetComponent<SpriteRenderer>().sprite);
        var eyes = Engine.Make<EyesScript>();
        OpensOnly(eyes.EyeButton_click, eyes.eyes_panel, eyes.hair_panel, eyes.locket_panel, eyes.earing_panel);
        PressItems(eyes, 10, eyes.eye_sprites, () => eyes.eye_default.GetComponent<SpriteRenderer>().sprite);
        var locket = Engine.Make<LocketScript>();
        OpensOnly(locket.earring_click, locket.locket_panel, locket.hairpanel, locket.eyes_panel, locket.earing_panel);
        PressItems(locket, 15, locket.hair_sprites, () => locket.hair_default.GetComponent<SpriteRenderer>().sprite);
        var earring = Engine.Make<EarRingManagingScript>();
        OpensOnly(earring.earring_click, earring.earing_panel, earring.hairpanel, earring.eyes_panel, earring.locket_panel);
        PressItems(earring, 15, earring.hair_sprites, () => earring.hair_default.GetComponent<SpriteRenderer>().sprite);
        // Four panel buttons give four object sounds, and the item presses (15 + 10 + 15 + 15)
        // give the 55 replace sounds.
        Assert.Equal(4, Played(sound).Count(n => n == "objectsound"));
        Assert.Equal(55, Played(sound).Count(n => n == "replacesound"));
    }

    [Fact]
    public void DiamondButtonOpensItsPanelAndEachGemShowsItsSprite()
    {
        var gems = Engine.Make<DiamondScript>();
        gems.diamondpanel.SetActive(false);
        gems.diamondbutton_click();
        Assert.True(gems.diamondpanel.activeSelf);
        // Sixteen numbered gem methods, each of which must show the gem sprite of the same index.
        PressItems(gems, 16, gems.diamonsprites, () => gems.diamond_default.GetComponent<SpriteRenderer>().sprite);
    }

    /// <summary>Odd presses close every panel and open this one; even presses close only this one.</summary>
    static void AssertToggles(Action press, GameObject panel, PanelHandlingScript panels)
    {
        // The first press goes through OpensOnly and closes Hairpanel and EyelinerOrange_panel.
        OpensOnly(press, panel, panels.Hairpanel, panels.EyelinerOrange_panel);
        // Hairpanel is reopened, so the second press can be seen to close only this panel and
        // leave Hairpanel alone.
        panels.Hairpanel.SetActive(true);
        press();
        Assert.False(panel.activeSelf);
        Assert.True(panels.Hairpanel.activeSelf);
        press();
        Assert.True(panel.activeSelf);
    }

    [Fact]
    public void SkinTonesToggleTheirPanelAndFaceButtonsSetTheSkin()
    {
        // The shared panel object has to exist so that the toggles have other panels to close.
        var panels = Engine.Make<PanelHandlingScript>();
        var skin = Engine.Make<skincolormanaging>();
        Engine.Step();
        AssertToggles(skin.skintones_click, skin.skincolor_panel, panels);
        // Four numbered face buttons, each of which must set the matching skin sprite.
        PressItems(skin, 4, skin.skin_sprites, () => skin.skin_default.GetComponent<SpriteRenderer>().sprite);
    }

    [Fact]
    public void TogglePanelsOpenOnOddPressesClosingAllOthersAndCloseOnEvenPresses()
    {
        var panels = Engine.Make<PanelHandlingScript>();
        var brows = Engine.Make<Managingscript>();
        var liners = Engine.Make<Eyelinermanaging>();
        var lashes = Engine.Make<EyelushmamagingScript>();
        Engine.Step();
        // Eighteen pairs, each of a toggle method and the panel it owns, across the brow, liner
        // and lash scripts.
        foreach (var (press, panel) in new (Action, GameObject)[] {
            (brows.eyebrowpanel1, brows.eyebrow_brownpanel), (brows.eyebrowpanel_black, brows.eyebrow_blackpanel),
            (brows.eyebrowpanel_yellow, brows.eyebrow_yellowpanel), (brows.eyebrowpanel_gray, brows.eyebrow_graypanel),
            (brows.eyebrowpanel_maroon, brows.eyebrow_maroonpanel), (liners.eyelinepanelblack, liners.eyeliner_blackpanel),
            (liners.eyelinerpanelred, liners.eyeliner_redpanel), (liners.eyelinerpanelblue, liners.eyeliner_bluepanel),
            (liners.eyelinerpanelpurple, liners.eyeliner_purplepanel), (liners.eyelinerpanelgrey, liners.eyeliner_greypanel),
            (liners.eyelinerpanelorange, liners.eyeliner_orangepanel), (liners.eyeblingingpanelorange, liners.blingingorange_panel),
            (liners.eyeblingingpanelblue, liners.blingingblue_panel), (lashes.eyelushpanelblack, lashes.eyelush_blackpanel),
            (lashes.eyelushpanelred, lashes.eyelush_redpanel), (lashes.eyelushpanelpurple, lashes.eyelush_purplepanel),
            (lashes.eyelushpanelgrey, lashes.eyelush_greyepanel), (lashes.eyelushpaneldesigned, lashes.eyelush_designpanel) })
        {
            AssertToggles(press, panel, panels);
        }
    }

    [Fact]
    public void BackgroundMouseDownHidesEveryPanel()
    {
        var panels = Engine.Make<PanelHandlingScript>();
        var background = Engine.Make<bgscript>();
        Engine.Step();
        background.MouseDown();
        // Every public GameObject field of the panel script is read by reflection, and 28 of them
        // are expected to be inactive after the press.
        var all = typeof(PanelHandlingScript).GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(panels));
        Assert.Equal(28, all.Count(g => !g.activeSelf));
    }

    [Fact]
    public void MakeupBrushPaintsUnderItselfKeepsItsGrabOffsetAndCheersOnRelease()
    {
        Engine.MainCamera();
        var sound = Engine.Make<makeoverSoundScript>();
        Engine.Make<Paint>();
        var brush = Engine.Make<Brushmakeover>();
        // A 64 x 64 all-red pattern, so any painted pixel can be recognised.
        brush.pattern = Pattern();
        // The scene's own sprite is kept so the test can check that later strokes leave it alone.
        var own = brush.canvas.sprite = Engine.BlankSprite("face", 64, 64);
        // The drag passes through the screen centre (400, 640), which maps to the canvas origin,
        // so paint lands at texture pixel (32, 32). With radius 25 the paint reaches x = 57 but
        // not 58.
        DragFromSlot(brush);
        AssertPaintedAtCentre(brush.canvas.sprite);
        var first = brush.canvas.sprite;
        // The brush is back at the origin, and pressing and dragging at (300, 500) without moving
        // must leave it there, which shows that the offset between pointer and brush at the press
        // is kept.
        Engine.Pointer(300, 500);
        brush.UI_Down();
        brush.UI_Drag();
        Assert.Equal(Vector3.zero, brush.transform.position);
        AssertFirstStrokeReleased(own, first);
        // On release one cheer clip is played at half volume.
        Assert.Contains(sound.GetComponent<AudioSource>().played, p => p.clip.name.StartsWith("awsomesounds") && p.volume == .5f);
    }

    [Fact]
    public void PaintPaintsNothingOffTheCanvasAndItsMappingsAreInverses()
    {
        Engine.MainCamera();
        var painter = Engine.Make<Paint>();
        var canvas = Engine.Blank("face").GetComponent<SpriteRenderer>();
        var before = canvas.sprite = Engine.BlankSprite("face", 64, 64);
        var brush = new GameObject("brush").GetComponent<RectTransform>();
        Engine.Step();
        // Radius 25 with the brush at anchored (300, 0), far outside a 64-wide canvas, so painting
        // must leave the very same sprite in place.
        painter.SetCanvas(25, Pattern(), canvas, brush);
        brush.anchoredPosition = new Vector2(300, 0);
        painter.DoPainting();
        Assert.Same(before, canvas.sprite);
        var screen = new Vector2(123, 456);
        // The two mappings must undo each other, and the screen centre of an 800 x 1280 screen
        // must map to the canvas origin.
        Assert.Equal<Vector3>(screen, Paint.CanvasToScreen(Paint.ScreenToCanvas(screen)));
        Assert.Equal<Vector3>(Vector3.zero, Paint.ScreenToCanvas(new Vector2(400, 640)));
    }

    [Fact]
    public void MakeoverSoundsPlayTheMakeupSoundLoopTheMusicAndPlayEachClip()
    {
        var sound = Engine.Make<makeoverSoundScript>();
        // A single clip, so greatsounds' pick is known in advance.
        sound.awsomesounds = new[] { new AudioClip { name = "great" } };
        var source = StartLooping(sound);
        sound.buttonclick();
        sound.buttonreplace();
        sound.objectclick();
        sound.greatsounds();
        sound.cameraclick();
        // The first entry is the start-up make-up sound; only the cheer is played at half volume.
        Assert.Equal(new[] { ("makeupsound", 1f), ("buttonsound", 1f), ("replacesound", 1f), ("objectsound", 1f), ("great", .5f), ("screenshotsound", 1f) },
            source.played.Select(p => (p.clip.name, p.volume)));
    }
}
