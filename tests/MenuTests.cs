/*
 * Checks the language choice, where Escape leads from each screen, the menu buttons, quitting, and
 * the daily reward that Menu pays on load. The reward is worked out from the saved day, streak and
 * notes. Days are saved as whole days since DateTime.MinValue, so Today - 1 is yesterday and Today
 * - 2 leaves a one-day gap.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>Today as the menu saves it under "dia": whole days since the calendar's start.</summary>
    static int Today => (DateTime.Today - DateTime.MinValue).Days;

    /// <summary>
    /// dia is the day of the last start, diaS the streak, and money the notes that the reward adds
    /// to.
    /// </summary>
    static void English(int dia, int diaS, int money)
    {
        PlayerPrefs.SetInt("idioma", 1);
        PlayerPrefs.SetInt("dia", dia);
        PlayerPrefs.SetInt("diaS", diaS);
        PlayerPrefs.SetInt("money", money);
    }

    [Fact]
    public void SelectSavesPortugueseAndCreatesOnlyTheSoundsSwitchedOn()
    {
        // With only som set to 1, loading Select must clone exactly one sound object, somM. Each
        // clone line carries the name of the public field whose placeholder was copied.
        PlayerPrefs.SetInt("som", 1);
        Driver.Load("Select");
        Assert.Equal(new[] { "+ somM(Clone)" }, Driver.Messages);

        // Choosing a language loads Menu. On a fresh install Menu opens with the daily reward, in
        // Portuguese.
        Tap("Portuguese");

        Assert.True(PlayerPrefs.HasKey("idioma"));
        Assert.Equal(0, PlayerPrefs.GetInt("idioma"));
        Assert.Equal("Menu", Driver.Scene);
        Assert.Contains("Recompensa diária!", Shown);
    }

    /// <summary>
    /// Each case pairs a screen with the scene Escape must load. Top screens and end screens go to
    /// Menu, and topic and mode selections go back to Selecao1.
    /// </summary>
    [Theory]
    [InlineData("Select", "Menu")]
    [InlineData("Configuracao", "Menu")]
    [InlineData("Pontuacao", "Menu")]
    [InlineData("Selecao1", "Menu")]
    [InlineData("SelecaoConsulta", "Selecao1")]
    [InlineData("Tradutor", "Selecao1")]
    [InlineData("Selecao", "Selecao1")]
    [InlineData("SelecaoV", "Selecao1")]
    [InlineData("SelecaoA", "Selecao1")]
    [InlineData("GameOver", "Menu")]
    [InlineData("GameOverV", "Menu")]
    [InlineData("GameOverA", "Menu")]
    public void EscapeLeavesTheScreenWithoutSavingALanguage(string scene, string back)
    {
        Driver.Load(scene);
        Driver.Escape();
        Assert.Equal(back, Driver.Scene);
        // Leaving Select with Escape must not count as choosing a language.
        Assert.False(PlayerPrefs.HasKey("idioma"));
    }

    [Theory]
    [InlineData("Play", "Selecao1")]
    [InlineData("Options", "Configuracao")]
    [InlineData("Help", "Ajuda")]
    [InlineData("Statistics", "Pontuacao")]
    public void MenuButtonsPlayTheSoundAndOpenTheirScreens(string button, string scene)
    {
        // A start already made today with streak 1 pays nothing, so no reward panel covers the
        // menu buttons.
        English(Today, 1, 0);
        PlayerPrefs.SetInt("musica", 1);
        Driver.Load("Menu");
        // Loading Menu clones banner. Clearing Messages afterwards leaves only the clones that the
        // tap adds.
        Assert.Equal(new[] { "+ banner(Clone)" }, Driver.Messages);
        Driver.Messages.Clear();

        Tap(button);

        Assert.Equal(scene, Driver.Scene);
        // The tap must clone somG first, and it must not clone somM even with musica set.
        Assert.Equal("+ somG(Clone)", Driver.Messages[0]);
        Assert.DoesNotContain("+ somM(Clone)", Driver.Messages);
    }

    [Fact]
    public void QuitEndsTheGameAndEscapeAsksFirst()
    {
        English(Today, 1, 0);
        Driver.Load("Menu");
        // Escape on the menu asks before quitting. No must bring back the full menu, whose fifth
        // button is Quit.
        Driver.Escape();
        Assert.Contains("Are you sure you want to leave?", Shown);
        Tap("No");
        Assert.Contains("[5] Quit", Shown);
        // The first Escape asks again, and the second, with the question open, quits.
        Driver.Escape();
        Driver.Escape();
        Assert.True(Driver.Quit);

        // Load sets Quit back to false, so each of the three routes to quitting is checked on its
        // own.
        Driver.Load("Menu");
        Driver.Escape();
        Tap("Yes");
        Assert.True(Driver.Quit);

        Driver.Load("Menu");
        Tap("Quit");
        Assert.True(Driver.Quit);
    }

    [Fact]
    public void YesterdaysStartGrowsTheStreakAndPaysIt()
    {
        // A start yesterday with streak 3 and 10 notes should grow the streak to 4, pay 4 notes
        // (14 in all) and move dia to today.
        English(Today - 1, 3, 10);
        Driver.Load("Menu");

        Assert.Equal(14, PlayerPrefs.GetInt("money"));
        Assert.Equal(4, PlayerPrefs.GetInt("diaS"));
        Assert.Equal(Today, PlayerPrefs.GetInt("dia"));
        Assert.Contains(" 4 days in a row and \nhave: 4 notes!", Shown);
        Tap("Collect!");
        // Collecting closes the reward panel, so Play becomes the first button again.
        Assert.Contains("[1] Play", Shown);
    }

    [Fact]
    public void AGapResetsTheStreakAndPaysOne()
    {
        // A start two days ago breaks the streak: diaS restarts at 1 and pays 1 note, so 10
        // becomes 11.
        English(Today - 2, 3, 10);
        Driver.Load("Menu");

        Assert.Equal(11, PlayerPrefs.GetInt("money"));
        Assert.Equal(1, PlayerPrefs.GetInt("diaS"));
        Assert.Equal(Today, PlayerPrefs.GetInt("dia"));
        Assert.Contains(" 1 days in a row and \nhave: 1 notes!", Shown);
    }

    [Fact]
    public void TodaysSecondStartPaysNothing()
    {
        // A second start on the same day leaves money and diaS unchanged and shows no reward
        // panel.
        English(Today, 3, 10);
        Driver.Load("Menu");

        Assert.Equal(10, PlayerPrefs.GetInt("money"));
        Assert.Equal(3, PlayerPrefs.GetInt("diaS"));
        Assert.Contains("[1] Play", Shown);
    }
}
