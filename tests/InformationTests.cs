/*
 * Checks the options, help and statistics screens by loading each scene directly, tapping buttons
 * by their label and reading the repaint text and the saved PlayerPrefs. Setting idioma to 1
 * before a load gives the English labels. Tests that leave idioma unset tap the Portuguese labels
 * of a fresh install.
 */
using UnityEngine;
using Xunit;

public class InformationTests : GameTest
{
    [Fact]
    public void OptionsOpenTheLinksHelpAndMenu()
    {
        // idioma 1 selects the English labels that the taps below name.
        PlayerPrefs.SetInt("idioma", 1);
        Driver.Load("Configuracao");
        Tap("Rate");
        Tap("More Apps");
        Tap("Facebook");
        // Each link tap adds one open line to Messages, which the base class cleared. The list
        // must therefore hold exactly these three, in tap order.
        Assert.Equal(new[]
        {
            "open https://play.google.com/store/apps/details?id=com.quizstudio.TupiQuiz",
            "open https://play.google.com/store/apps/dev?id=0000000000000000000",
            "open https://www.facebook.com/quizstudio.example/",
        }, Driver.Messages);

        Tap("Help");
        // LoadLevel only takes effect at the end of the frame that Tap runs, so the new scene is
        // already loaded when Tap returns.
        Assert.Equal("Ajuda", Driver.Scene);
        // The Help tap left this screen, so it is loaded again to reach its Menu button.
        Driver.Load("Configuracao");
        Tap("Menu");
        Assert.Equal("Menu", Driver.Scene);
    }

    [Fact]
    public void LanguageButtonSwitchesBothWays()
    {
        Driver.Load("Configuracao");
        // With no idioma saved the screen starts in Portuguese. The tap stores 1, and the repaint
        // pass of the same frame already draws the English title and button.
        Tap("Idioma: Portugues");
        Assert.Equal(1, PlayerPrefs.GetInt("idioma"));
        Assert.Contains("Options\n[1] Language: English", Shown);

        Tap("Language: English");
        // GetInt gives 0 for a missing key as well, so HasKey proves that switching back stores 0
        // and does not delete the key.
        Assert.True(PlayerPrefs.HasKey("idioma"));
        Assert.Equal(0, PlayerPrefs.GetInt("idioma"));
        Assert.Contains("Opções\n[1] Idioma: Portugues", Shown);
    }

    /// <summary>
    /// Each help topic opens its text on the same screen, and Back must return to the topic list,
    /// whose first button is Goal.
    /// </summary>
    [Theory]
    [InlineData("Goal", "This game is designed to learn")]
    [InlineData("Game Modes", "Query: check the contents of the quiz")]
    [InlineData("Pause", "On the pause screen we have options")]
    [InlineData("Rules", "there is the time of 50 seconds to respond")]
    [InlineData("Contact", "send an email to suporte@quizstudio.example")]
    public void HelpTopicsShowTheirTextAndBackReturns(string topic, string text)
    {
        PlayerPrefs.SetInt("idioma", 1);
        Driver.Load("Ajuda");
        Tap(topic);
        Assert.Contains(text, Shown);
        Tap("Back");
        Assert.Contains("[1] Goal", Shown);
    }

    [Fact]
    public void EscapeInHelpLeavesTheTopicThenTheScreen()
    {
        Driver.Load("Ajuda");
        Tap("Objetivo");
        Assert.Contains("Este jogo foi criado", Shown);
        // The first Escape only closes the open topic and stays in Ajuda. A second Escape, with no
        // topic open, loads Menu.
        Driver.Escape();
        Assert.Equal("Ajuda", Driver.Scene);
        Assert.Contains("[1] Objetivo", Shown);
        Driver.Escape();
        Assert.Equal("Menu", Driver.Scene);

        Driver.Load("Ajuda");
        Tap("Menu");
        Assert.Equal("Menu", Driver.Scene);
    }

    [Fact]
    public void StatisticsShowEachModesKeys()
    {
        // Each mode reads its own keys: the alternatives quiz uses bare names and true or false
        // adds V. The word mode gets no keys here, so all of its figures must read 0.
        PlayerPrefs.SetInt("idioma", 1);
        PlayerPrefs.SetInt("tentativas", 3);
        PlayerPrefs.SetInt("correct", 2);
        PlayerPrefs.SetInt("wrong", 1);
        PlayerPrefs.SetInt("pontos", 5);
        PlayerPrefs.SetInt("recorde", 9);
        PlayerPrefs.SetInt("tentativasV", 4);
        PlayerPrefs.SetInt("correctV", 6);
        PlayerPrefs.SetInt("wrongV", 7);
        PlayerPrefs.SetInt("pontosV", 8);
        PlayerPrefs.SetInt("recordeV", 11);
        Driver.Load("Pontuacao");

        Tap("Alternatives");
        Assert.Contains("Number of attempts: 3\nNumber of hits: 2\nNumber of errors: 1\nLast score: 5\nHighscore: 9", Shown);
        Tap("Back");
        Tap("True or false");
        Assert.Contains("Number of attempts: 4\nNumber of hits: 6\nNumber of errors: 7\nLast score: 8\nHighscore: 11", Shown);
        Tap("Back");
        Tap("Write the word");
        Assert.Contains("Number of attempts: 0\nNumber of hits: 0\nNumber of errors: 0\nLast score: 0\nHighscore: 0", Shown);
        Tap("Back");
        // The first Back leaves the mode's figures and the second leaves the screen for Menu.
        Tap("Back");
        Assert.Equal("Menu", Driver.Scene);
    }
}
