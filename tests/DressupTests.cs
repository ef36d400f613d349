/*
 * Tests for the dress-up scene, each starting from the empty world that HostTest's constructor
 * resets. The constructor builds the scene's sound and manager objects. Tests then call the
 * manager's button methods directly, step frames, and read active flags, sprites, the names of
 * played clips and the loaded level. Level loads and screenshots are queued and only take effect
 * at the end of a frame, so each call that queues one is followed by Engine.Step before the check.
 * Statics such as AdmobCalling.showinterstitial, the screen size and persistentDataPath are set
 * inside the tests that read them.
 */
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The dress-up scene "dressupscene" (jobs 24 to 31).</summary>
public class DressupTests : HostTest
{
    /// <summary>
    /// Played reads the clip names from this object's AudioSource, so the tests count button,
    /// replace and screenshot sounds here.
    /// </summary>
    readonly makeoverSoundScript sound;
    readonly ManagerScript manager;
    /// <summary>
    /// The character's drag component, added here and kept disabled so the tests can show that only
    /// the modelling step lets the character follow the pointer.
    /// </summary>
    readonly CanvasDragableUI dragging;

    /// <summary>The scene's sound and manager, with the character not yet draggable and the later
    /// steps' controls hidden.</summary>
    public DressupTests()
    {
        sound = Engine.Make<makeoverSoundScript>();
        manager = Engine.Make<ManagerScript>();
        // The component is added to the manager's character object, so it moves the same transform
        // that the pointer tests read.
        dragging = manager.character.AddComponent<CanvasDragableUI>();
        dragging.enabled = false;
        // The later steps' controls start hidden, so the modelling, background and screenshot
        // steps have to show them for the assertions to pass.
        foreach (var g in new[] { manager.ligthingpanel, manager.modelingNextButton, manager.modelingpanel, manager.backgroundbutton,
            manager.nextscreenshotbutton, manager.homebutton, manager.camerabutton })
        {
            g.SetActive(false);
        }
    }

    /// <summary>
    /// Same order as the appear methods listed in the panel test, so index i pairs a panel with its
    /// method; the array is rebuilt on each read.
    /// </summary>
    GameObject[] Panels => new[] { manager.Bagspanel, manager.Hairpanel, manager.shoepanel, manager.dresspanel, manager.earingpanel, manager.scafpanel };

    [Fact]
    public void ManagerPanelsAppearAloneAndTheMainButtonClosesTheMenu()
    {
        // One frame runs before any button is pressed, so the scene's start-up has happened.
        Engine.Step();
        manager.allpanelDissappear();
        Assert.All(Panels, p => Assert.False(p.activeSelf));
        var appear = new System.Action[] { manager.bagspanelAppear, manager.HairpanelAppear, manager.ShoepanelAppear,
            manager.dresspanelAppear, manager.EaringpanelAppear, manager.ScafpanelAppear };
        // Each pass reopens every panel, then presses one appear method and expects only its panel
        // to stay active; for example i = 2 calls ShoepanelAppear and leaves only shoepanel on.
        for (int i = 0; i < 6; i++)
        {
            manager.allpanelAppear();
            appear[i]();
            Assert.Equal(new[] { Panels[i] }, Panels.Where(p => p.activeSelf));
        }
        manager.mainbuttonclick();
        Assert.All(Panels.Concat(new[] { manager.backiamage, manager.mainpanelimage, manager.Verticalmainpanel }), p => Assert.False(p.activeSelf));
        Assert.False(manager.mainbutton.GetComponent<Image>().enabled);
        manager.mainpanelAppear();
        Assert.True(manager.mainbutton.GetComponent<Image>().enabled);
        Assert.True(manager.backiamage.activeSelf && manager.mainpanelimage.activeSelf && manager.Verticalmainpanel.activeSelf);
    }

    [Fact]
    public void ItemControllersOpenTheMenuAndTheirPanelAndSetEachItem()
    {
        var dress = Engine.Make<DressManagingScript>();
        var hair = Engine.Make<hairMangingScript>();
        var purse = Engine.Make<PurseManagingScript1>();
        var shoe = Engine.Make<ShoeMangingScript>();
        var scarf = Engine.Make<scafMangingScript>();
        var earring = Engine.Make<EarRingManagingScriptmakeover>();
        Engine.Step();
        // Each tuple holds a controller, the panel it opens itself, and the manager panel expected
        // to be the only one open afterwards; the dress controller's own panel is its field
        // pursepanel.
        foreach (var (item, own, kept) in new (Component, GameObject, GameObject)[] { (dress, dress.pursepanel, manager.dresspanel),
            (hair, hair.hairpanel, manager.Hairpanel), (purse, purse.pursepanel, manager.Bagspanel), (shoe, shoe.pursepanel, manager.shoepanel),
            (scarf, scarf.pursepanel, manager.scafpanel), (earring, earring.Earingpanel, manager.earingpanel) })
        {
            // The menu is closed first, so the check shows that the eye button opens the main
            // panel image and re-enables the main button's Image.
            manager.mainbuttonclick();
            manager.allpanelAppear();
            own.SetActive(false);
            // Sent by name because all six controllers expose a method called EyeButton_click.
            item.gameObject.SendMessage("EyeButton_click", null);
            Assert.True(own.activeSelf && manager.mainpanelimage.activeSelf && manager.mainbutton.GetComponent<Image>().enabled);
            Assert.Equal(new[] { kept }, Panels.Where(p => p.activeSelf));
            // Every controller has ten numbered item methods and the fields eye_sprites and
            // eye_default, which are read by reflection because the types differ.
            PressItems(item, 10, Field<Sprite[]>(item, "eye_sprites"), () => Field<GameObject>(item, "eye_default").GetComponent<Image>().sprite);
        }
        // Six controllers with ten item presses each give the 60 replace sounds expected.
        Assert.Equal(60, Played(sound).Count(n => n == "replacesound"));
    }

    [Fact]
    public void ModellingStepsLeadFromPosingToTheScreenshotAndBack()
    {
        // Cleared first, so the check proves that the scene's first frame asks for an
        // interstitial.
        AdmobCalling.showinterstitial = false;
        Engine.Step();
        Assert.True(AdmobCalling.showinterstitial);
        manager.nextModelingScene();
        var music = manager.oursound.GetComponent<AudioSource>();
        Assert.True(music.clip == manager.modelingclip && music.loop && music.isPlaying);
        Assert.True(manager.ligthingpanel.activeSelf && manager.modelingNextButton.activeSelf && manager.modelingpanel.activeSelf);
        Assert.False(manager.buttonsparent.activeSelf || manager.verticalMainpanel.activeSelf || manager.nextbutton.activeSelf || manager.backbutton.activeSelf);
        Assert.False(manager.mainpanel.GetComponent<Image>().enabled);
        Assert.True(dragging.enabled);
        // The background step turns dragging off again and swaps the lighting controls for the
        // background and screenshot buttons.
        manager.Nextbackgroundchanges();
        Assert.False(dragging.enabled || manager.ligthingpanel.activeSelf || manager.modelingNextButton.activeSelf);
        Assert.True(manager.backgroundbutton.activeSelf && manager.nextscreenshotbutton.activeSelf);
        // Cleared again, so the screenshot step's own request for an interstitial is seen.
        AdmobCalling.showinterstitial = false;
        manager.nextscreenshotscene();
        Assert.False(manager.backgroundbutton.activeSelf || manager.nextscreenshotbutton.activeSelf);
        Assert.True(manager.homebutton.activeSelf && manager.camerabutton.activeSelf && AdmobCalling.showinterstitial);
        manager.backbuttonclick();
        // The back button only queues the load; the step applies it at the end of the frame.
        Engine.Step();
        Assert.Equal("gameplay", Application.loadedLevelName);
        manager.HomeButton();
        Engine.Step();
        Assert.Equal("characterSelection", Application.loadedLevelName);
        // Five step methods are called in this test, and five button sounds are expected in total.
        Assert.Equal(5, Played(sound).Count(n => n == "buttonsound"));
    }

    [Fact]
    public void CharacterFollowsAHeldPointerOnlyWhileModelling()
    {
        var character = manager.character.transform;
        // The pointer is held before modelling starts, and the character stays at the origin
        // because dragging is disabled.
        Engine.Pointer(200, 300);
        Engine.Step();
        Assert.Equal(Vector3.zero, character.position);
        manager.nextModelingScene();
        Engine.Step();
        Engine.Pointer(600, 900);
        Engine.Step();
        // While modelling, a held pointer at (600, 900) moves the character to that screen point's
        // canvas position.
        Assert.Equal<Vector3>(Paint.ScreenToCanvas(new Vector2(600, 900)), character.position);
        // After the pointer is released at another point, the character stays where the last held
        // frame left it.
        Engine.Pointer(100, 100, false);
        Engine.Step();
        Assert.Equal<Vector3>(Paint.ScreenToCanvas(new Vector2(600, 900)), character.position);
        // Once the background step has disabled dragging, a held pointer no longer moves the
        // character.
        manager.Nextbackgroundchanges();
        Engine.Pointer(100, 100);
        Engine.Step();
        Assert.Equal<Vector3>(Paint.ScreenToCanvas(new Vector2(600, 900)), character.position);
    }

    [Fact]
    public void ScreenshotIsWrittenAndShownFromItsFileOneSecondLater()
    {
        // A fresh directory, so the file check can only be satisfied by this test's capture.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        var shot = Engine.Make<ScreenShotScript>();
        // The shot object is given the manager's home button, so it can bring it back once the
        // picture is shown.
        shot.homebutton = manager.homebutton;
        shot.frame.SetActive(false);
        shot.img.gameObject.SetActive(false);
        Engine.Step();
        manager.homebutton.SetActive(true);
        manager.takingscreenshot();
        Assert.False(manager.homebutton.activeSelf || manager.camerabutton.GetComponent<Image>().enabled);
        // The capture is written at the end of the frame, so the file exists after this single
        // step.
        Engine.Step();
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "Level 1.png")));
        // The screen is shrunk after the capture; the 800 x 1280 texture checked below then shows
        // that the image came from the file written at the old size.
        Screen.width = 400;
        Screen.height = 640;
        // Nothing is shown after 0.9 s, and everything is shown after 1.1 s, which brackets the
        // one-second delay.
        Engine.Run(0.9f);
        Assert.False(shot.frame.activeSelf || shot.img.gameObject.activeSelf || manager.homebutton.activeSelf);
        Engine.Run(0.2f);
        Assert.True(shot.frame.activeSelf && shot.img.gameObject.activeSelf && manager.homebutton.activeSelf);
        Assert.Equal((800, 1280), (shot.img.texture.width, shot.img.texture.height));
        Assert.Equal("screenshotsound", Played(sound).Last());
    }

    [Fact]
    public void BackgroundChangesCycleAndWrapToTheFirst()
    {
        var backgrounds = Engine.Make<bgchanges>();
        // Trimmed to three sprites, so the fourth press wraps around: the sprites go 0, 1, 2, then
        // 0 again.
        backgrounds.bgsprite = backgrounds.bgsprite.Take(3).ToArray();
        foreach (int i in new[] { 0, 1, 2, 0 })
        {
            backgrounds.backgroundchange();
            Assert.Same(backgrounds.bgsprite[i], backgrounds.defaulbg.GetComponent<Image>().sprite);
        }
    }

    [Fact]
    public void DressManagerHidesAndShowsItsPanelsAndTheMainButtonClosesTheMenu()
    {
        var dress = Engine.Make<DressManagerScript>();
        var panels = new[] { dress.eyepanel, dress.Hairpanel, dress.shoepanel, dress.dresspanel, dress.earingpanel, dress.scafpanel };
        dress.allpanelDissappear();
        Assert.All(panels, p => Assert.False(p.activeSelf));
        // Hiding all the panels leaves the back image active; only the main button also hides it.
        Assert.True(dress.backiamage.activeSelf);
        dress.allpanelAppear();
        Assert.All(panels, p => Assert.True(p.activeSelf));
        dress.mainbuttonclick();
        Assert.All(panels.Concat(new[] { dress.backiamage, dress.mainpanelimage }), p => Assert.False(p.activeSelf));
        // Here mainbutton is checked through its enabled flag directly, not through an Image on a
        // GameObject as with ManagerScript.
        Assert.False(dress.mainbutton.enabled);
    }

    [Fact]
    public void AdmobCallingShowsOneInterstitialEachTimeTheSceneAsksAndStaysAcrossLoads()
    {
        // The show counter is static and outlives a test, so it is zeroed first.
        InterstitialAd.shown = 0;
        Engine.Make<AdmobCalling>();
        // Half a second of frames is enough for the first frame's request to produce exactly one
        // show, which then clears the flag.
        Engine.Run(0.5f);
        Assert.Equal(1, InterstitialAd.shown);
        Assert.False(AdmobCalling.showinterstitial);
        // The screenshot step raises the flag again, which gives a second show.
        manager.nextscreenshotscene();
        Engine.Run(0.5f);
        Assert.Equal(2, InterstitialAd.shown);
        Application.LoadLevel("spa");
        // After the load to "spa", the ad object is still found by name while the manager is gone.
        Engine.Step();
        Assert.NotNull(GameObject.Find("AdmobCalling"));
        Assert.Null(GameObject.Find("ManagerScript"));
    }
}
