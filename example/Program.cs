// The start: plays the game's main route on the stand-in engine. It does only the host's part,
// what Unity's scene files and the player would do: it builds each scene's objects with the game's
// own classes, wires their fields (blank art from Engine.Fill), and calls the handlers that Unity's
// buttons, event triggers and physics would call. Every result printed was computed by the game.
using System;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

// Each handle stays null until its scene's builder runs. After a later load destroys that scene's
// objects, the handle compares equal to null, because a destroyed object does.
menuscript menu = null;
GirlSelectionScript girls = null;
SpaManagerScript spa = null;
showerdrag shower = null;
shampoodrag shampoo = null;
cucumberleft cucumber = null;
GameObject leftEye = null;
draggingScript makeup = null;
productScript comb = null;
Brushmakeover brush = null;
ManagerScript manager = null;
DressManagingScript dress = null;
bgchanges backgrounds = null;
ScreenShotScript screenshot = null;

// Registering does not build anything. Engine's end of frame runs the builder of a pending level
// after destroying every object whose root was not kept, so a builder finds only kept objects
// left.
Engine.Scene("startscene", () =>
{
    var music = Engine.Make<MenuSoundSript>("MenuSound");
    menu = Engine.Make<menuscript>();
    menu.bgsound = music.gameObject;
    // Fill skips string fields, so the ad unit id is set by hand. AdmobCalling reads it in Start,
    // which comes on the next Step, after this assignment.
    Engine.Make<AdmobCalling>().interstitialId = "example-interstitial";
});
Engine.Scene("characterSelection", () =>
{
    Engine.Make<charactersoundscript>();
    girls = Engine.Make<GirlSelectionScript>();
});
Engine.Scene("spa", () =>
{
    Engine.MainCamera();
    Engine.Make<spasoundscript>();
    Engine.Make<Paint2>();
    spa = Engine.Make<SpaManagerScript>();
    // The face is a bare Blank whose Image has no sprite, and the 64×64 sprite gives the tools
    // pixels to paint. The shower and shampoo share this one Image, so the shampoo starts from
    // whatever texture the shower left on it.
    var face = Engine.Blank("face").GetComponent<Image>();
    face.sprite = Engine.BlankSprite("face", 64, 64);
    var root = new GameObject("Canvas").transform;
    shower = Engine.Make<showerdrag>();
    shower.canvas = face;
    shower.pattern = Engine.Texture(64, 64, new Color(0.6f, 0.8f, 1));
    shampoo = Engine.Make<shampoodrag>();
    shampoo.canvas = face;
    shampoo.pattern = Engine.Texture(64, 64, Color.white);
    cucumber = Engine.Make<cucumberleft>();
    // Fill gave leftlemon a Blank whose Image is enabled. Switching it off lets the cucumber step
    // show whether the reported collision turns it back on.
    cucumber.leftlemon.GetComponent<Image>().enabled = false;
    // SetParent keeps each tool's world position, so only the hierarchy changes: the three tools
    // end up under an object named Canvas.
    foreach (var tool in new Component[] { shower, shampoo, cucumber }) tool.transform.SetParent(root);
    // This object is passed as the other side of the cucumber's reported contact, so the game sees
    // an object named lefteye.
    leftEye = Engine.Blank("lefteye");
});
Engine.Scene("gameplay", () =>
{
    Engine.MainCamera();
    Engine.Make<makeoverSoundScript>();
    Engine.Make<Paint>();
    Engine.Make<PanelHandlingScript>();
    makeup = Engine.Make<draggingScript>();
    comb = Engine.Make<productScript>();
    // Pointing comb's fields at makeup's objects makes both scripts act on one set of panels and
    // hair. Otherwise Fill would give comb blank objects of its own, and the prints, which read
    // makeup's objects, would not show comb's work.
    comb.hairpanel = makeup.hairpanel;
    comb.eyes_panel = makeup.eyepanel;
    comb.earing_panel = makeup.eirRingpanel;
    comb.locket_panel = makeup.locketpanel;
    comb.hair_default = makeup.originalhair;
    brush = Engine.Make<Brushmakeover>();
    // Fill gave canvas an existing component of a Blank, with no sprite. A 64×64 sprite gives the
    // brush 4096 pixels that the stroke step can count.
    brush.canvas.sprite = Engine.BlankSprite("lips", 64, 64);
    brush.pattern = Engine.Texture(64, 64, new Color(0.8f, 0.1f, 0.3f));
    brush.transform.SetParent(new GameObject("Canvas").transform);
});
Engine.Scene("dressupscene", () =>
{
    Engine.Make<makeoverSoundScript>();
    manager = Engine.Make<ManagerScript>();
    // Added disabled, so its Update does not follow the pointer until the game enables it. It gets
    // Awake at once from AddComponent, and Start only on a Step after it is enabled.
    manager.character.AddComponent<CanvasDragableUI>().enabled = false;
    // These start hidden, so Active prints them as - until the game's handlers show them.
    foreach (var g in new[] { manager.ligthingpanel, manager.modelingNextButton, manager.modelingpanel, manager.backgroundbutton,
        manager.nextscreenshotbutton, manager.homebutton, manager.camerabutton })
    {
        g.SetActive(false);
    }
    dress = Engine.Make<DressManagingScript>();
    // Shared with manager, so the panel printed after EyeButton4 is the one dress acts on.
    dress.pursepanel = manager.dresspanel;
    backgrounds = Engine.Make<bgchanges>();
    // Fill makes 16 sprites named bgsprite1 to bgsprite16. Only the first three, bgsprite1 to
    // bgsprite3, stay in the array.
    backgrounds.bgsprite = backgrounds.bgsprite.Take(3).ToArray();
    screenshot = Engine.Make<ScreenShotScript>();
    // The screenshot script gets manager's buttons, and its frame and image start hidden, so the
    // screenshot step shows only what the game itself turned on or off.
    screenshot.homebutton = manager.homebutton;
    screenshot.camerabutton = manager.camerabutton;
    screenshot.frame.SetActive(false);
    screenshot.img.gameObject.SetActive(false);
});

// The step name is padded to 24 characters so the results line up; "start" is followed by 19
// spaces.
static void Say(string step, string result) => Console.WriteLine($"== {step,-24} {result}");
// Lists, in order, the clips passed to PlayOneShot on the first active object with that name, such
// as "clip1,clip2". Play calls are not recorded, and a missing or inactive object throws, since
// Find then gives null.
static string Sounds(string objectName) => string.Join(",", GameObject.Find(objectName).GetComponent<AudioSource>().played.Select(p => p.clip.name));
// Gives each object's name if it is active itself, else -, so three panels with only the first
// shown print "hairpanel,-,-". A parent's state is not considered.
static string Active(params GameObject[] objects) => string.Join(",", objects.Select(g => g.activeSelf ? g.name : "-"));
// Walks index i as x = i % width, y = i / width over before's size, so a 64×64 texture gives 4096
// checks. before is held by reference, so painting that same texture in place counts 0. Only a new
// texture on the canvas can differ, and one of another size is read with clamping.
static int Changed(Texture2D before, Texture2D after) =>
    Enumerable.Range(0, before.width * before.height).Count(i => !before.GetPixel(i % before.width, i / before.width).Equals(after.GetPixel(i % before.width, i / before.width)));
// The level name comes from the last load finished at an end of frame. The count is of Show calls
// made on a loaded interstitial.
string Scene() => $"scene {Application.loadedLevelName}, interstitials shown {InterstitialAd.shown}";

// A builder runs at an end of frame, and what it builds gets Start only on the following Step, so
// two Steps pass before anything is read.
Application.LoadLevel("startscene");
Engine.Step();
Engine.Step();
Say("start", $"{Scene()}, menu music loop {GameObject.Find("MenuSound").GetComponent<AudioSource>().loop}");

// One Step is enough for the load. The lookup finds MenuSound afterwards only if its root was kept
// through the load.
menu.play();
Engine.Step();
Say("play", $"{Scene()}, MenuSound kept {GameObject.Find("MenuSound") != null}, sounds {Sounds("MenuSound")}");

// This Step gives the selection scene's scripts their Start before the button handler is called.
Engine.Step();
girls.girl2button();
Engine.Step();
// Run(0.1f) steps 7 frames of 1/64 s (6.4 rounded up). Routines waiting up to 0.1 s resume, and a
// scene loaded on the way gets its Start.
Engine.Run(0.1f);
Say("girl 2", $"{Scene()}, girlselected {PlayerPrefs.GetInt("girlselected")}, MenuSound kept {GameObject.Find("MenuSound") != null}");

var skin = shower.canvas.sprite.texture;
Engine.Pointer(400, 640);
shower.UI_Down();
shower.UI_Drag();
// Read before UI_Up, so the print can compare the particles during the drag with their state after
// the release.
bool spraying = shower.showerparticles.activeSelf;
shower.UI_Up();
Say("shower drag", $"canvas pixels changed {Changed(skin, shower.canvas.sprite.texture)}, particles while dragging {spraying}, after {shower.showerparticles.activeSelf}");

skin = shampoo.canvas.sprite.texture;
Engine.Pointer(420, 600);
shampoo.UI_Down();
shampoo.UI_Drag();
shampoo.UI_Up();
Say("shampoo drag", $"canvas pixels changed {Changed(skin, shampoo.canvas.sprite.texture)}, dust layer {shampoo.dustlayer.activeSelf}, pouch gravity {shampoo.leftpouch.GetComponent<Rigidbody2D>().gravityScale}");

cucumber.UI_Down();
cucumber.UI_Drag();
// No physics runs, so the contact is reported by hand. SendMessage calls OnCollisionEnter2D on
// each behaviour of the slice with a Collision2D naming lefteye, passing it only to methods that
// take a parameter.
cucumber.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(leftEye));
Say("cucumber on lefteye", $"eye slice shown {cucumber.leftlemon.GetComponent<Image>().enabled}, dragged slice active {cucumber.gameObject.activeSelf}, sounds {Sounds("spasoundscript")}");

// The load happens at the end of the first Step and Start at the second, as at start-up.
spa.dressupscene();
Engine.Step();
Engine.Step();
Say("dressupscene()", $"{Scene()}, hair {makeup.originalhair.GetComponent<SpriteRenderer>().sprite.name}");

comb.comb_click();
Say("comb_click", $"panels {Active(makeup.hairpanel, makeup.eyepanel, makeup.eirRingpanel, makeup.locketpanel)}");

comb.hairButton3();
Say("hairButton3", $"hair {makeup.originalhair.GetComponent<SpriteRenderer>().sprite.name}");

var lips = brush.canvas.sprite.texture;
Engine.Pointer(400, 640);
brush.UI_Down();
brush.UI_Drag();
// Between the two drags the pointer moves from (400, 640) to (430, 660), still held.
Engine.Pointer(430, 660);
brush.UI_Drag();
brush.UI_Up();
Say("brush stroke", $"canvas pixels changed {Changed(lips, brush.canvas.sprite.texture)}, sounds {Sounds("makeoverSoundScript")}");

makeup.nextbutton();
Engine.Step();
Engine.Step();
Say("nextbutton", $"{Scene()}, level3 {PlayerPrefs.GetInt("level3")}");

dress.EyeButton_click();
dress.EyeButton4();
Say("dress EyeButton4", $"panels {Active(manager.Bagspanel, manager.Hairpanel, manager.shoepanel, manager.dresspanel, manager.earingpanel, manager.scafpanel)}, dress {dress.eye_default.GetComponent<Image>().sprite.name}");

manager.nextModelingScene();
Engine.Step();
var music = manager.oursound.GetComponent<AudioSource>();
Say("nextModelingScene", $"music {music.clip.name} loop {music.loop}, lighting panel {manager.ligthingpanel.activeSelf}, draggable {manager.character.GetComponent<CanvasDragableUI>().enabled}");

// Held at (300, 500) for one Step, moved while held to (500, 700) for another, then released.
// Update runs only for enabled behaviours, so the character follows only if nextModelingScene
// enabled CanvasDragableUI.
Engine.Pointer(300, 500);
Engine.Step();
Engine.Pointer(500, 700);
Engine.Step();
Engine.Pointer(500, 700, false);
Engine.Step();
Say("drag character", $"character at {manager.character.transform.position}");

manager.Nextbackgroundchanges();
// A pointer held at (100, 100) for one Step tries the drag again. Comparing the printed position
// with the last one shows whether the character still follows.
Engine.Pointer(100, 100);
Engine.Step();
Engine.Pointer(100, 100, false);
Say("Nextbackgroundchanges", $"draggable {manager.character.GetComponent<CanvasDragableUI>().enabled}, character at {manager.character.transform.position}, buttons {Active(manager.backgroundbutton, manager.nextscreenshotbutton)}");

backgrounds.backgroundchange();
Say("backgroundchange", $"background {backgrounds.defaulbg.GetComponent<Image>().sprite.name}");

manager.nextscreenshotscene();
Engine.Step();
Say("nextscreenshotscene", $"{Scene()}, buttons {Active(manager.homebutton, manager.camerabutton)}");

manager.takingscreenshot();
// Run(1.1f) is 71 frames (70.4 rounded up), so a routine waiting up to 1.1 s resumes. A shot asked
// for during a frame is written at that frame's end as a blank PNG of the screen's size.
Engine.Run(1.1f);
var file = Path.Combine(Application.persistentDataPath, "Level 1.png");
Say("takingscreenshot", $"file {file} exists {File.Exists(file)}, shown {screenshot.img.texture.width}x{screenshot.img.texture.height}, frame {screenshot.frame.activeSelf}, home button {manager.homebutton.activeSelf}");

// The scene change from HomeButton shows after one Step, when the load has finished.
manager.HomeButton();
Engine.Step();
Say("HomeButton", Scene());
