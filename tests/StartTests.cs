/*
 * After the first Splash frame the game shows Select, and choosing English stores idioma 1 and
 * opens Menu.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void SplashOpensSelectAndEnglishOpensTheMenuInEnglish()
    {
        Driver.Load("Splash");
        // One frame is enough to move from Splash to Select.
        Driver.Frame();
        Assert.Equal("Select", Driver.Scene);

        Tap("English");

        Assert.Equal(1, PlayerPrefs.GetInt("idioma"));
        Assert.Equal("Menu", Driver.Scene);
        Assert.Contains("Daily Reward!", Shown);
    }
}
