/*
 * Plays the true or false and write-the-word modes, and their topic screens, in English. Each
 * random round is answered right or wrong on purpose by reading the answer from the script's
 * private fields. These modes save their figures under keys ending in V or A. The shared
 * LoseAllLives plays each round to its end screen.
 */
using UnityEngine;
using Xunit;

public class ModeTests : GameTest
{
    public ModeTests()
    {
        PlayerPrefs.SetInt("idioma", 1);
    }

    /// <summary>
    /// The name expected for the current round: the Questao entry at the round's level.
    /// </summary>
    static string Answer => Field<string[]>("Questao")[Field<int>("level")];

    /// <summary>
    /// correta 1 means the statement pairs the right name with its description, so True is then the
    /// right verdict. With right set to false the other label is returned.
    /// </summary>
    static string Verdict(bool right)
    {
        return (Field<int>("correta") == 1) == right ? "True" : "False";
    }

    /// <summary>
    /// Taps button 1 once for each letter of the answer. The word test shows that entering that
    /// many letters completes the word, so this gives a full-length word the round must judge.
    /// </summary>
    static void WriteWrong()
    {
        for (int letter = Answer.Length; letter > 0; letter--)
            Assert.True(Driver.Tap(1));
    }

    [Fact]
    public void TrueOrFalseJudgesTheStatementAndEndsInItsGameOver()
    {
        Driver.Load("Verdadeiro");
        int level = Field<int>("level");
        string[] names = Field<string[]>("Questao");
        string description = Field<string[]>("Questao2")[level];
        // When correta is not 1, the statement shows the next name (level + 1) with this level's
        // description. The name appears in upper case.
        string shownName = Field<int>("correta") == 1 ? names[level] : names[level + 1];
        Assert.StartsWith(shownName.ToUpper() + " is related to: " + description, Shown);

        Tap(Verdict(true));
        Assert.Contains("Correct", Shown);
        // After a right verdict, the feedback shows the true pairing with the name in its own
        // case.
        Assert.Contains(names[level] + " is related to: " + description, Shown);
        Assert.Equal(1, PlayerPrefs.GetInt("correctV"));
        Tap("Continue");
        // One right answer followed by three wrong ones ends the round. With no record saved, the
        // 5 points become both pontosV and recordeV.
        LoseAllLives(() => Tap(Verdict(false)));

        Assert.Equal("GameOverV", Driver.Scene);
        Assert.Equal(3, PlayerPrefs.GetInt("wrongV"));
        Assert.Equal(5, PlayerPrefs.GetInt("pontosV"));
        Assert.Equal(5, PlayerPrefs.GetInt("recordeV"));
    }

    [Fact]
    public void TrueOrFalseTopicsLeadToNumberStatements()
    {
        Driver.Load("SelecaoV");
        // Play stays hidden until a topic is chosen.
        Assert.DoesNotContain("Play", Shown);
        Tap("Alphabet");
        Tap("Numbers");
        // Choosing Numbers must clear Alphabet's static flag, so only one topic is on.
        Assert.False(SelecaoV.a1);
        Tap("Play");

        Assert.Equal("Verdadeiro", Driver.Scene);
        // As in the statement test, the shown name is at level or level + 1. Under Numbers that
        // name is the number itself.
        int number = Field<int>("level") + (Field<int>("correta") == 1 ? 0 : 1);
        Assert.StartsWith(number + " is related to:", Shown);
    }

    [Fact]
    public void WritingTheWordScoresAndWrongWordsEndInItsGameOver()
    {
        PlayerPrefs.SetInt("level", 0); // a saved level must not replace the question drawn
        Driver.Load("Palavra");
        Assert.Contains(Field<string[]>("Questao2")[Field<int>("level")], Shown);
        // Each button's label is one letter, compared after trimming. A space in the answer trims
        // to an empty label, which matches a button drawn with blank text.
        foreach (char letter in Answer)
            Tap(letter.ToString().Trim());

        Assert.Contains("Correct", Shown);
        Assert.Equal(1, PlayerPrefs.GetInt("correctA"));
        int points = Field<int>("pontos");
        // Points are the time left divided by ten in whole numbers, so 50 gives 5. ii must be
        // empty again after the answer.
        Assert.Equal(Field<int>("tempo") / 10, points);
        Assert.Equal("", Field<string>("ii"));
        Tap("Continue");
        LoseAllLives(WriteWrong);

        Assert.Equal("GameOverA", Driver.Scene);
        Assert.Equal(3, PlayerPrefs.GetInt("wrongA"));
        // No record was saved, so the round's points become both the last score and the record.
        Assert.Equal(points, PlayerPrefs.GetInt("pontosA"));
        Assert.Equal(points, PlayerPrefs.GetInt("recordeA"));
    }

    [Fact]
    public void TheWordIsCheckedIgnoringCase()
    {
        // Reloads until the random round's answer is CY, at most 5000 times. The load == 0 check
        // makes sure a scene is loaded before Answer reads its script.
        for (int load = 0; load < 5000 && (load == 0 || Answer != "CY"); load++)
            Driver.Load("Palavra");
        Assert.Equal("CY", Answer);

        // Lower-case letter buttons must still match the upper-case answer.
        Tap("c");
        Tap("y");

        Assert.Contains("Correct", Shown);
        Assert.Equal(1, PlayerPrefs.GetInt("correctA"));
    }

    [Fact]
    public void WordTopicsToggleOnTheirOwn()
    {
        Driver.Load("SelecaoA");
        // Buttons 5 and 6, tapped by number, must not bring up Jogar on their own.
        Assert.True(Driver.Tap(5));
        Assert.DoesNotContain("Jogar", Shown);
        Assert.True(Driver.Tap(6));
        Assert.DoesNotContain("Jogar", Shown);
        // Unlike the other selection screens, two topics can be on at once, and a second tap turns
        // a topic off.
        Tap("Abreviaturas");
        Tap("CID 10");
        Assert.True(SelecaoA.a1);
        Assert.True(SelecaoA.a4);
        Tap("Abreviaturas");
        Assert.False(SelecaoA.a1);
        // CID 10 is still on, so Jogar is drawn and opens the word mode.
        Tap("Jogar");
        Assert.Equal("Palavra", Driver.Scene);
    }
}
