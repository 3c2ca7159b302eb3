/*
 * These tests drive the reference, game-mode and translator scenes through Driver and check scene
 * names and shown text; setting "idioma" to 1 before Load gives the English labels tapped later.
 */
using UnityEngine;
using Xunit;

public class ReferenceTests : GameTest
{
    [Theory]
    [InlineData("Query", "SelecaoConsulta")]
    [InlineData("True or False", "SelecaoV")]
    [InlineData("Alternative", "Selecao")]
    [InlineData("Write the word", "Palavra")]
    [InlineData("Back", "Menu")]
    public void GameModeButtonsOpenTheirScenes(string button, string scene)
    {
        PlayerPrefs.SetInt("idioma", 1);
        Driver.Load("Selecao1");
        // Each row taps one Selecao1 button and expects that row's scene.
        Tap(button);
        Assert.Equal(scene, Driver.Scene);
    }

    [Fact]
    public void ReferenceListShowsANamesDescriptionAndReturnsToItsPage()
    {
        PlayerPrefs.SetInt("idioma", 1);
        Driver.Load("Consulta");
        // The first page lists six names, then Next and Menu, each numbered in order.
        Assert.Equal("[1] Tupã\n[2] Guaraci\n[3] Jaci\n[4] Anhum\n[5] Caramuru\n[6] Rudá\n[7] Next\n[8] Menu", Shown);

        Tap("Next");
        // Caupé is on the second page, so Next must come first.
        Tap("Caupé");
        Assert.Equal("Caupé is related to:  Goddess of beauty;\n[1] Back\n[2] Menu", Shown);
        Tap("Back");
        Assert.StartsWith("[1] Polo\n[2] Sumá", Shown);

        Tap("Polo");
        // Escape steps back one level: from a description to its page, then from the list to
        // SelecaoConsulta.
        Driver.Escape();
        Assert.StartsWith("[1] Polo", Shown);
        Driver.Escape();
        Assert.Equal("SelecaoConsulta", Driver.Scene);

        Driver.Load("Consulta");
        Tap("Tupã");
        // Menu from a description opens the Menu scene, while Menu on the list page at 57 opens
        // Selecao1.
        Tap("Menu");
        Assert.Equal("Menu", Driver.Scene);
    }

    [Fact]
    public void ReferenceListEndsOnItsLastPageAndPagesBackToTheFirst()
    {
        Driver.Load("Consulta");
        // Eighteen taps move from page 1 to page 19, whose two names are followed only by Voltar.
        for (int page = 1; page < 19; page++)
            Tap("Próxima");
        Assert.Equal("[1] Tupi\n[2] Guajupiá\n[3] Voltar", Shown);

        for (int page = 1; page < 19; page++)
            Tap("Voltar");
        Assert.StartsWith("[1] Tupã", Shown);
        Tap("Menu");
        Assert.Equal("Selecao1", Driver.Scene);
    }

    [Fact]
    public void ReferenceChoiceDrawsTheDescriptionsForNumbersOnly()
    {
        PlayerPrefs.SetInt("idioma", 1);
        Driver.Load("SelecaoConsulta");
        // Numbers mode lists descriptions, and a description opens the name it belongs to (Rudá).
        Tap("Numbers");
        Assert.Equal("Consulta", Driver.Scene);
        Assert.StartsWith("[1] Supreme god of the Tupi Guarani pantheon.", Shown);
        Assert.Equal(8, Driver.Buttons.Count);
        Tap("The god of love;");
        Assert.Equal("Rudá \nis related to:\n\n The god of love;\nRudá \nis related to:\n\n[1] Back\n[2] Menu", Shown);
        Tap("Back");

        Driver.Escape();
        Assert.Equal("SelecaoConsulta", Driver.Scene);
        Tap("Alphabet");
        Assert.Equal("Consulta", Driver.Scene);
        Assert.DoesNotContain("deus supremo", Shown);

        Driver.Load("SelecaoConsulta");
        Tap("Back");
        Assert.Equal("Selecao1", Driver.Scene);
    }

    [Fact]
    public void TranslatorPreviewsTheTypedText()
    {
        Driver.Load("Tradutor");
        // Without "idioma" set, the placeholder is Portuguese.
        Assert.StartsWith("{Digite aqui}", Shown);

        PlayerPrefs.SetInt("idioma", 1);
        Driver.Load("Tradutor");
        Assert.Equal("{Type Here}\nType Here\n[1] Back", Shown);
        // Typed text replaces the placeholder in both the braced line and the line under it.
        Driver.Type("Tupã");
        Assert.Equal("{Tupã}\nTupã\n[1] Back", Shown);
        Tap("Back");
        Assert.Equal("Selecao1", Driver.Scene);
    }
}
