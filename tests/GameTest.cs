using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh install: its own PlayerPrefs file, timeScale 1 and the scripts'
/// static topic flags cleared, with the player's scene list.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly string prefs = Path.GetTempFileName();

    protected GameTest()
    {
        File.Delete(prefs);
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        Time.timeScale = 1;
        Driver.Scenes = Player.Scenes;
        Driver.Messages.Clear();
        foreach (Type[] scripts in Player.Scenes.Values)
            foreach (Type script in scripts)
                foreach (FieldInfo flag in script.GetFields(BindingFlags.Static | BindingFlags.Public))
                    flag.SetValue(null, false);
    }

    public void Dispose()
    {
        File.Delete(prefs);
    }

    protected static string Shown => Driver.ScreenText();

    protected static void Tap(string label)
    {
        Assert.True(Driver.Tap(label), "no button " + label + " in:\n" + Shown);
    }

    /// <summary>
    /// Three wrong answers, each shown as Incorrect and continued, with the countdown running again,
    /// but the last, which ends the round.
    /// </summary>
    protected static void LoseAllLives(Action answerWrong)
    {
        for (int life = 3; life > 1; life--)
        {
            answerWrong();
            Assert.Contains("Incorrect", Shown);
            Tap("Continue");
            int tempo = Field<int>("tempo");
            Driver.Wait(1);
            Assert.Equal(tempo - 1, Field<int>("tempo"));
        }
        answerWrong();
    }

    /// <summary>A private field of the scene's first script, such as the answer of a random round.</summary>
    protected static T Field<T>(string name)
    {
        object script = Driver.Scripts[0];
        return (T)script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(script);
    }
}
