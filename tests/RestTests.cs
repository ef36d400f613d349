/*
 * Tests for the result screen, the on-screen log, the swipe carousel, the camera aspect scripts
 * and single-purpose scripts, each in a fresh world. Level loads and captures are checked after
 * Engine.Step, because both take effect at the end of a frame. Touch input is set directly on
 * Input.touches, and pointer presses go through GUI.Button, which fires only on the frame a hold
 * begins.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The result screen and the rest (jobs 32 to 38).</summary>
public class RestTests : HostTest
{
    [Fact]
    public void ResultScreenPopupCanvasesScreenshotAndHome()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        var ui = Engine.Make<screenshot_UI>();
        ui.popup_panel.SetActive(false);
        ui.homebutton();
        Assert.True(ui.popup_panel.activeSelf);
        ui.no_button();
        Assert.False(ui.popup_panel.activeSelf);
        ui.mycanvas.SetActive(false);
        ui.backbutton();
        Assert.True(ui.mycanvas.activeSelf);
        Assert.False(ui.nextscene_canvas.activeSelf);
        ui.screenshotbutton();
        Engine.Step();
        // The capture is written at the end of the frame under this name.
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "screenshot.png")));
        ui.yes_button();
        Engine.Step();
        Assert.Equal("startscene", Application.loadedLevelName);
    }

    [Fact]
    public void LogListsEveryMessageOnScreenUntilItsButtonIsPressed()
    {
        Engine.Make<Log>();
        MonoBehaviour.print("hello");
        Debug.Log("world");
        // A held pointer at the screen centre is not over the log's button, so the log keeps both
        // messages in one label.
        Engine.Pointer(400, 640);
        Engine.Step();
        Assert.Contains("hello", GUILayout.labels.Single());
        Assert.Contains("world", GUILayout.labels.Single());
        // GUI.Button measures y from the top: 1280 - 1260 = 20, so the press lands at (50, 20).
        // The pointer is released first because a press counts only on the frame the hold begins.
        Engine.Pointer(50, 1280 - 20, false);
        Engine.Step();
        Engine.Pointer(50, 1280 - 20);
        Engine.Step();
        // One more frame lets OnGUI draw the cleared log.
        Engine.Step();
        Assert.Equal("\n\n", GUILayout.labels.Single());
    }

    /// <summary>A finger swipe across the screen, over two frames.</summary>
    static void Swipe(float dx)
    {
        Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(400, 600) } };
        Engine.Step();
        Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(400 + dx, 610) } };
        Engine.Step();
        Input.touches = new Touch[0];
    }

    [Fact]
    public void CarouselSwipesWrapAtBothEndsAndOnlyTheFrontItemIsFullSizeAndClickable()
    {
        var item = Engine.Make<Example>();
        var button = item.gameObject.AddComponent<Button>();
        item.speed = 1000;
        item.target = Enumerable.Range(0, 3).Select(i => new GameObject("target" + i).transform).ToArray();
        item.target[1].position = new Vector3(100, 0);
        item.target[2].position = new Vector3(200, 0);
        Engine.Step();
        Assert.True(button.enabled);
        Assert.Equal(Vector3.one, item.transform.localScale);
        // From index 0 a left swipe of 200 wraps to index 2, and a right swipe from 2 wraps to 0.
        Swipe(-200);
        Assert.Equal(2, item.index);
        Swipe(200);
        Assert.Equal(0, item.index);
        Swipe(200);
        Assert.Equal(1, item.index);
        // At speed 1000, half a second is ample to cover the 100 units to target[1]; the item is
        // then not in front, so it is half size and its button is off.
        Engine.Run(0.5f);
        Assert.Equal(item.target[1].position, item.transform.position);
        Assert.False(button.enabled);
        Assert.Equal(Vector3.one * 0.5f, item.transform.localScale);
    }

    [Fact]
    public void CameraAspectScriptsSetTheAspectToFiveEighths()
    {
        Screen.width = 1000;
        var first = Engine.Make<cameraAspect>();
        var second = Engine.Make<cameraaspectscript>();
        // The aspect is only set on the first frame, and it is 0.625 even though the width is
        // 1000.
        Assert.NotEqual(0.625f, first.cam.aspect);
        Engine.Step();
        Assert.Equal(0.625f, first.cam.aspect);
        Assert.Equal(0.625f, second.cam.aspect);
    }

    [Fact]
    public void PanelDragPutsTheObjectAtThePointer()
    {
        var panel = Engine.Make<removableDragScript.PanelDragBehavior>();
        Engine.Pointer(120, 340);
        panel.onDrag();
        Assert.Equal(new Vector3(120, 340), panel.transform.position);
    }

    [Fact]
    public void MouseDownOnNextSceneLoadsGameplay()
    {
        Engine.Make<nextscene>().gameObject.SendMessage("OnMouseDown", null);
        Engine.Step();
        Assert.Equal("gameplay", Application.loadedLevelName);
    }

    [Fact]
    public void LevelMusicLoopsAndButtonClickPlays()
    {
        var music = Engine.Make<levelsoundscript>();
        StartLooping(music);
        music.buttonclick();
        Assert.Equal(new[] { "buttonsound" }, Played(music));
    }
}
