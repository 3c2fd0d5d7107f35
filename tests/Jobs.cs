/*
 * Each test drives the panel's button methods and compares the captured console output, joined by
 * "|", with the exact text expected; preferences are wiped first, so each test starts from empty
 * counts.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One test a job; output lines end in "|".
public class Jobs
{
    /// <summary>
    /// Each WriteLine ends in "|" instead of a newline, so a whole run reads as one string for
    /// Assert.Equal.
    /// </summary>
    readonly StringWriter output = new() { NewLine = "|" };
    readonly Review_General panel;

    public Jobs()
    {
        // The preference store is static and shared across tests. Clearing it before SetOut keeps
        // its own printed line out of the captured text.
        PlayerPrefs.DeleteAll();
        Console.SetOut(output);
        panel = new GameObject().AddComponent<Review_General>();
    }

    [Fact]
    public void DeclineLowersTheCountLocksAndHides()
    {
        panel.Decline_Feedback();
        panel.Decline_Appstore();
        Assert.Equal("set New High Score Count = -1|set Review Locked = 1|event Decline Button Clicked - Feedback|object hidden|set New High Score Count = -2|set Review Locked = 1|event Decline Button Clicked - Review Store|object hidden|", $"{output}");
    }

    [Fact]
    public void SupportCountsToTwoOpensFeedbackAndHides()
    {
        panel.Support();
        panel.Support();
        panel.Support();
        Assert.EndsWith("Feedback Button Clicked|open http://www.gamestudio.example|object hidden|", $"{output}");
        Assert.Equal(2, PlayerPrefs.GetInt("Reveiw Pup Up Times"));
    }

    [Fact]
    public void ReviewInStoreCountsOpensTheStoreAndHides()
    {
        panel.ReviewInStore();
        Assert.StartsWith("event Review Store Button Clicked|set Reveiw Pup Up Times = 1|open https://play.google.com/store/", $"{output}");
        Assert.EndsWith("|object hidden|", $"{output}");
    }

    [Fact]
    public void ClearErasesEveryPreferenceWhenLoaded()
    {
        panel.Decline_Feedback();
        new GameObject().AddComponent<clear>();
        // Decline_Feedback set this key to 1; the stub's GetInt returns 0 for a missing key, so 0
        // shows clear's Awake erased it.
        Assert.Equal(0, PlayerPrefs.GetInt("Review Locked"));
    }
}
