/*
 * Checks the start menu and character selection scripts: menu music and its button click, the play
 * button's load that keeps the music object, the start button's log and load, and the three girl
 * buttons that store a choice and destroy the menu music.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Start menu and character selection (jobs 1 to 4).</summary>
public class StartTests : HostTest
{
    [Fact]
    public void MenuMusicLoopsAndButtonClickPlaysOnce()
    {
        var music = Engine.Make<MenuSoundSript>();
        StartLooping(music);
        music.buttonclick();
        Assert.Equal(new[] { "buttonsound" }, Played(music));
    }

    [Fact]
    public void PlayKeepsTheMusicAcrossTheLoadToCharacterSelection()
    {
        var music = Engine.Make<MenuSoundSript>("MenuSound");
        var menu = Engine.Make<menuscript>();
        menu.bgsound = music.gameObject;
        Engine.Step();
        menu.play();
        // The load takes effect only at the next Step, so the level name is still empty right
        // after play.
        Assert.Equal("", Application.loadedLevelName);
        Engine.Step();
        Assert.Equal("characterSelection", Application.loadedLevelName);
        // MenuSound survives the load, while the menu object does not.
        Assert.NotNull(GameObject.Find("MenuSound"));
        Assert.Null(GameObject.Find("menuscript"));
        Assert.Equal(new[] { "buttonsound" }, Played(music));
    }

    [Fact]
    public void StartGamePrintsAndLoadsGameplay()
    {
        Engine.Make<start_ui>().startgame();
        Engine.Step();
        Assert.Equal(new[] { "I am running" }, logs);
        Assert.Equal("gameplay", Application.loadedLevelName);
    }

    [Fact]
    public void GirlButtonsStoreTheChoiceLoadSpaAndDestroyTheMenuMusic()
    {
        var girls = Engine.Make<GirlSelectionScript>();
        var sound = Engine.Make<charactersoundscript>();
        Engine.Step();
        int n = 0;
        foreach (var press in new Action[] { girls.girl1button, girls.girl2button, girls.girl3button })
        {
            // A fresh MenuSound is made before each press, so each press can be seen destroying
            // it.
            Engine.Blank("MenuSound");
            press();
            // Each button stores its own number, 1 to 3, under girlselected.
            Assert.Equal(++n, PlayerPrefs.GetInt("girlselected"));
            Assert.Null(GameObject.Find("MenuSound"));
        }
        Engine.Step();
        Assert.Equal("spa", Application.loadedLevelName);
        // The three presses give three plays in all.
        Assert.Equal(3, Played(sound).Length);
    }
}
