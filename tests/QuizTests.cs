/*
 * Plays the alternatives quiz and checks rules that the three modes share: the 50 s countdown,
 * pause, purchases paid in notes, the first-attempt bonus and the end screens. Answers are given
 * by button number, worked out from the script's private correta field. Driver.Wait advances game
 * time in 0.1 s frames, so countdowns can be checked to the second.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class QuizTests : GameTest
{
    public QuizTests()
    {
        PlayerPrefs.SetInt("idioma", 1);
    }

    static string Question => "What is related to: " + Field<string[]>("Questao2")[Field<int>("level")];

    static void AnswerRight()
    {
        // Button 1 is the pause button and the alternatives follow it, with correta counting them
        // from 1. For example, correta 2 is button 3.
        Assert.True(Driver.Tap(1 + Field<int>("correta")));
    }

    static void AnswerWrong()
    {
        // correta % 3 + 1 moves to the next alternative and wraps 3 round to 1 (1 gives 2, 3 gives
        // 1), so the pick is never the right one.
        Assert.True(Driver.Tap(1 + Field<int>("correta") % 3 + 1));
    }

    [Fact]
    public void ARightAnswerScoresAndShowsTheNameWithItsDescription()
    {
        Driver.Load("Quiz");
        string name = Field<string[]>("Questao")[Field<int>("level")];
        string description = Field<string[]>("Questao2")[Field<int>("level")];
        Assert.StartsWith("What is related to: " + description, Shown);
        // The attempt is counted as soon as the quiz loads.
        Assert.Equal(1, PlayerPrefs.GetInt("tentativas"));

        AnswerRight();

        Assert.Contains("Correct", Shown);
        Assert.Contains(name + " is related to: " + description, Shown);
        // An answer given with all 50 s left scores 5 points.
        Assert.Equal(5, Field<int>("pontos"));
        Assert.Equal(1, PlayerPrefs.GetInt("correct"));
        Tap("Continue");
        Assert.StartsWith("What is related to: ", Shown);
        // Continue starts the next question with the timer back at 50.
        Assert.Equal(50, Field<int>("tempo"));
    }

    [Fact]
    public void AWrongAnswerCostsALifeAndReturnsToTheSameQuestion()
    {
        Driver.Load("Quiz");
        string question = Question;
        int wrong = Field<int>("correta") % 3 + 1;

        AnswerWrong();

        Assert.Contains("Incorrect", Shown);
        // vida starts at 3, so one wrong answer leaves 2. The a flag of the wrong alternative that
        // was tapped must be set.
        Assert.Equal(2, Field<int>("vida"));
        Assert.Equal(1, PlayerPrefs.GetInt("wrong"));
        Assert.True(Field<bool>("a" + wrong));
        Tap("Continue");
        // After Continue, the same question comes back.
        Assert.StartsWith(question, Shown);
    }

    [Fact]
    public void PointsComeFromTheTimeLeft()
    {
        Driver.Load("Quiz");
        // Three seconds are 30 frames and take tempo from 50 to 47. In whole numbers, 47 / 10
        // gives 4 points.
        Driver.Wait(3);
        Assert.Equal(47, Field<int>("tempo"));
        AnswerRight();
        Assert.Equal(4, Field<int>("pontos"));
    }

    /// <summary>
    /// With no record (0), the round's 5 points become the record. A record of 100 must be kept.
    /// </summary>
    [Theory]
    [InlineData(0, 5)]
    [InlineData(100, 100)]
    public void AWrongAnswerOnTheLastLifeEndsTheRoundKeepingTheHigherRecord(int record, int kept)
    {
        PlayerPrefs.SetInt("recorde", record);
        Driver.Load("Quiz");
        // One right answer first, so the round ends with 5 points.
        AnswerRight();
        Tap("Continue");
        LoseAllLives(AnswerWrong);

        Assert.Equal("GameOver", Driver.Scene);
        Assert.Equal(5, PlayerPrefs.GetInt("pontos"));
        Assert.Equal(kept, PlayerPrefs.GetInt("recorde"));
        Assert.Contains("Score: 5\nHighscore: " + kept, Shown);
    }

    [Theory]
    [InlineData("Quiz", "GameOver", "pontos")]
    [InlineData("Verdadeiro", "GameOverV", "pontosV")]
    [InlineData("Palavra", "GameOverA", "pontosA")]
    public void TheTimerReachingZeroEndsTheRound(string mode, string gameOver, string score)
    {
        Driver.Load(mode);
        // 49.9 s is 499 frames, after which tempo must be 1 with the round still running. 1.1 s
        // more (11 frames) reaches zero and must load the mode's end screen, which saves its score
        // key.
        Driver.Wait(49.9f);
        Assert.Equal(mode, Driver.Scene);
        Assert.Equal(1, Field<int>("tempo"));
        Driver.Wait(1.1f);
        Assert.Equal(gameOver, Driver.Scene);
        Assert.True(PlayerPrefs.HasKey(score));
    }

    [Theory]
    [InlineData("Quiz", "tentativas")]
    [InlineData("Verdadeiro", "tentativasV")]
    [InlineData("Palavra", "tentativasA")]
    public void OnlyTheFirstAttemptGivesTenNotes(string mode, string attempts)
    {
        // On a fresh install the first load gives 10 notes. The second load counts another attempt
        // (2) but gives nothing more.
        Driver.Load(mode);
        Assert.Equal(10, PlayerPrefs.GetInt("money"));
        Driver.Load(mode);
        Assert.Equal(10, PlayerPrefs.GetInt("money"));
        Assert.Equal(2, PlayerPrefs.GetInt(attempts));
    }

    [Theory]
    [InlineData("Quiz")]
    [InlineData("Verdadeiro")]
    [InlineData("Palavra")]
    public void PauseStopsTheTimer(string mode)
    {
        Driver.Load(mode);
        Driver.Escape();
        // Escape opens the pause panel, whose first button is Continue.
        Assert.Contains("Pause\n[1] Continue", Shown);
        Driver.Wait(3);
        // Three seconds of frames while paused must leave tempo at 50, so pausing stops the
        // countdown.
        Assert.Equal(50, Field<int>("tempo"));
        Tap("Continue");
        Driver.Wait(1);
        Assert.Equal(49, Field<int>("tempo"));
        // The pause button is button 29 in Palavra and button 1 in the other modes. Tapping it
        // must reopen the pause panel.
        Assert.True(Driver.Tap(mode == "Palavra" ? 29 : 1));
        Assert.Contains("Pause\n[1] Continue", Shown);
    }

    [Fact]
    public void PurchasesSpendNotes()
    {
        // A fresh install gets 10 notes on this first attempt, and the purchases below spend them.
        Driver.Load("Quiz");
        int letters = Field<string[]>("Questao")[Field<int>("level")].Length;
        Driver.Escape();
        Tap("Tip");
        Tap("Buy a Tip?");
        Assert.Contains("The correct alternative has " + letters + " letters. ", Shown);
        // A tip costs one note, so 10 becomes 9, and the tip gives the right name's letter count.
        Assert.Equal(9, Field<int>("moneyI"));
        Tap("Back");
        Tap("More one life");
        Tap("Buy?");
        // The life purchase takes vida from 3 to 4, and the time purchase takes tempo from 50 to
        // 60.
        Assert.Equal(4, Field<int>("vida"));
        Tap("Back");
        Tap("More 10'");
        Tap("Buy?");
        Assert.Equal(60, Field<int>("tempo"));
        Tap("Back");
        Tap("Skip question");
        Tap("Buy?");
        // Together, the life, the ten seconds and the skip take the notes from 9 to 5. The skip
        // also brings a new question with tempo back at 50.
        Assert.Equal(5, Field<int>("moneyI"));
        Assert.StartsWith(Question, Shown);
        Assert.Equal(50, Field<int>("tempo"));
    }

    [Theory]
    [InlineData("Quiz", "Tip", "Buy a Tip?")]
    [InlineData("Quiz", "Skip question", "Buy?")]
    [InlineData("Quiz", "More one life", "Buy?")]
    [InlineData("Quiz", "More 10'", "Buy?")]
    [InlineData("Verdadeiro", "Skip question", "Buy?")]
    [InlineData("Palavra", "Skip question", "Buy?")]
    public void APurchaseWithNoNotesOpensTheNoNotesScreen(string mode, string option, string buy)
    {
        // Attempts are already saved, so this load is not the first and pays no 10 notes. Every
        // purchase then finds no notes.
        PlayerPrefs.SetInt("tentativas", 1);
        PlayerPrefs.SetInt("tentativasV", 1);
        PlayerPrefs.SetInt("tentativasA", 1);
        Driver.Load(mode);
        Driver.Escape();
        Tap(option);
        Tap(buy);
        Assert.Contains("The notes are over!", Shown);
        // Back from the no-notes screen returns to the pause panel. The same screen's Menu button
        // leaves the game.
        Tap("Back");
        Assert.Contains("Pause\n[1] Continue", Shown);

        Tap(option);
        Tap(buy);
        Tap("Menu");
        Assert.Equal("Menu", Driver.Scene);
    }

    [Fact]
    public void ASkipWithOneNoteOpensTheNoNotesScreen()
    {
        PlayerPrefs.SetInt("tentativas", 1);
        PlayerPrefs.SetInt("money", 1);
        Driver.Load("Quiz");
        int level = Field<int>("level");
        Driver.Escape();
        Tap("Skip question");
        Tap("Buy?");
        Assert.Contains("The notes are over!", Shown);
        // One note is not enough for a skip: moneyI stays 1 and level is unchanged.
        Assert.Equal(1, Field<int>("moneyI"));
        Assert.Equal(level, Field<int>("level"));
    }

    [Fact]
    public void QuizTopicsExcludeEachOtherAndNumbersAskForANumber()
    {
        Driver.Load("Selecao");
        Assert.DoesNotContain("Play", Shown);
        Tap("Alphabet");
        Tap("Numbers");
        // The topics exclude each other. Numbers turns Alphabet off, and a second Numbers tap
        // turns Numbers off too, which hides Play.
        Assert.False(Selecao.a1);
        Tap("Numbers");
        Assert.DoesNotContain("Play", Shown);
        Tap("Alphabet");
        Tap("Numbers");
        Tap("Play");

        Assert.Equal("Quiz", Driver.Scene);
        // Under Numbers, the three options are consecutive numbers and one of them is the level.
        Assert.StartsWith("Select the number for this sign:", Shown);
        int level = Field<int>("level");
        Assert.Equal(Enumerable.Range(NumberOptions()[0], 3), NumberOptions());
        Assert.Contains(level, NumberOptions());
        AnswerRight();
        Assert.Contains("This is the signal for: " + level, Shown);

        // Reloads until the level is not the smallest option, at most 100 times, so the right
        // number is not always in the first place.
        int load = 0;
        do
            Driver.Load("Quiz");
        while (NumberOptions()[0] == Field<int>("level") && ++load < 100);
        Assert.NotEqual(NumberOptions()[0], Field<int>("level"));
    }

    /// <summary>The three number options, smallest first.</summary>
    static int[] NumberOptions()
    {
        // Button 1 is the pause button, so it is skipped. The next three labels are parsed as
        // numbers and sorted.
        return Driver.Buttons.Skip(1).Take(3).Select(drawn => int.Parse(drawn.Text)).OrderBy(number => number).ToArray();
    }

    [Theory]
    [InlineData("GameOver", "", "Quiz")]
    [InlineData("GameOverV", "V", "Verdadeiro")]
    [InlineData("GameOverA", "A", "Palavra")]
    public void EndScreensShowTheScoreAndRecordAndOfferARetry(string scene, string mode, string retry)
    {
        // Each end screen reads its mode's keys with the suffix: none, V or A.
        PlayerPrefs.SetInt("pontos" + mode, 3);
        PlayerPrefs.SetInt("recorde" + mode, 7);
        Driver.Load(scene);
        Assert.Equal("GameOver\nScore: 3\nHighscore: 7\n[1] Retry\n[2] Back", Shown);
        Tap("Retry");
        Assert.Equal(retry, Driver.Scene);
        // Retry left the end screen, so it is loaded again to reach Back.
        Driver.Load(scene);
        Tap("Back");
        Assert.Equal("Menu", Driver.Scene);
    }
}
