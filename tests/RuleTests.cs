/*
 * Checks the game's scoring, slalom, continue, ad, unlock, streak, translation, save and
 * rating-prompt rules by driving the game through the GameTest helpers. Each test presets stored
 * state with Pref or Stats before Launch. It then pushes frames and input through Run command
 * strings. Results are read back from UI texts, active objects, the Scoring singleton and the
 * Output text. A test calls Launch again whenever it needs a fresh game.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : GameTest
{
    [Fact]
    public void MultiplierRisesBeforeEachPassAndBonusesGiveAtLeastOnePoint()
    {
        // The multiplier steps up before each pass is scored, so three single passes give 1 + 2 +
        // 3 = 6 and leave the factor at 3.
        Launch();
        Game.addToScore(1);
        Game.addToScore(1);
        Game.addToScore(1);
        Assert.Equal(6, Game.score);
        Assert.Equal("X 3", Text("Factor").text);

        // At factor 3 a level-2 slalom bonus shows +6, which raises the score to 12.
        Game.addBonusScore(2, "slalom");
        Assert.Equal("Mega slalom!\n(+6)", Text("Bonus2").text);
        // Even with the free-flow counter reset to zero, the smooth bonus still pays one point,
        // giving 12 + 1 = 13.
        Game.freeFlowCounter = 0;
        Game.addBonusScore(1, "smooth");
        Assert.Equal("Smooth!\n(+1)", Text("Bonus").text);
        Assert.Equal(13, Game.score);

        // After game over, neither passes nor bonuses change the score.
        Game.setGameOver();
        Game.addToScore(1);
        Game.addBonusScore(1, "bounce");
        Assert.Equal(13, Game.score);
    }

    [Theory]
    [InlineData("AB", 1, "Slalom!\n(+1)", "ABA", 1, 0, 0)]
    [InlineData("ABABA", 2, "Mega slalom!\n(+2)", "ABABAB", 1, 1, 0)]
    [InlineData("ABABABABABA", 2, "Giga slalom!\n(+4)", "", 1, 0, 1)]
    [InlineData("BA", 1, "", "", 0, 0, 0)]
    public void SlalomRunsOfThreeSixAndTwelveAndARepeatBreaksTheRun(string history, int planet, string bonus, string after, int slaloms, int mega, int giga)
    {
        Launch();
        StartRun();
        Object("Planet1").GetComponent<Planet>().planetCounted = planet != 1;
        Game.slalomHistory = history;
        // The hero is moved to x = planet * 20 + 5, which is 25 for planet 1 and 45 for planet 2.
        // Planet1 is preset as counted only in the planet-2 rows.
        Run("move Hero " + (planet * 20 + 5) + " 0", "frames 1");

        // Passing planet 1 appends A and planet 2 appends B. A run of 3 letters pays a slalom (+1)
        // and a run of 6 a mega slalom (+2), and both keep the history. A run of 12 pays a giga
        // slalom (+4) and clears the history. A repeated letter, as in BA followed by A, clears it
        // with no bonus.
        Assert.Equal(bonus, Text("Bonus2").text);
        Assert.Equal(after, Game.slalomHistory);
        Assert.Equal(slaloms, Scoring.instance.slalomCounter);
        Assert.Equal(mega, Scoring.instance.megaSlalomCounter);
        Assert.Equal(giga, Scoring.instance.gigaSlalomCounter);
    }

    [Theory]
    [InlineData(10, "0-10")]
    [InlineData(11, "11-50")]
    [InlineData(50, "11-50")]
    [InlineData(51, "51-100")]
    [InlineData(10000, "5001-10000")]
    [InlineData(10001, ">10000")]
    public void ScoreBracketsIncludeTheirUpperEnd(int score, string bracket)
    {
        Launch();
        Run("frames 20");
        Game.score = score;
        Game.setGameOver();
        Run("frames 1");

        // Each bracket includes its upper end: 10 still reports 0-10 and 50 reports 11-50, while
        // 10001 falls into the open >10000 bracket. The game-over score also becomes the high
        // score.
        Assert.Contains("Analytics: gameOver score=" + bracket + Environment.NewLine, Output);
        Assert.Equal(score, Scoring.instance.highScore);
    }

    [Fact]
    public void ContinueOfferCountsDownAndNeverComesAtZeroPoints()
    {
        Launch();
        StartRun();
        // Crashing with zero points skips the continue offer and goes straight to the game-over
        // screen.
        Crash();
        Assert.False(Active("Reactivate"));
        Assert.True(Active("GameOver"));

        Launch();
        StartRun();
        Pass(1);
        Crash();
        // After one pass the offer appears. 250 frames in, the counter reads 1, and 60 frames
        // later the offer has closed and the hovered name is empty.
        Run("hover Reactivate", "frames 250");
        Assert.Equal("1", Text("ReactivateCounter").text);
        Run("frames 60");
        Assert.False(Active("Reactivate"));
        Assert.Equal(string.Empty, Game.hoverdObject.name);
    }

    [Theory]
    [InlineData(3, 51, 5, 0, true)]
    [InlineData(2, 51, 5, 0, false)]
    [InlineData(3, 50, 5, 0, false)]
    [InlineData(3, 51, 4, 0, false)]
    [InlineData(3, 51, 5, 1, false)]
    public void InterstitialNeedsRestartsPlanetsAScoreACoinFlipAndNoPurchase(int restarts, int planets, int score, int purchased, bool coinDecides)
    {
        // Each of the ten seeded launches adds one to shown when its game-over press consumed the
        // ready video ad.
        int shown = 0;
        for (int seed = 0; seed < 10; seed++)
        {
            Pref("AdCounter", restarts);
            Pref("AdPlanetCounter", planets);
            Pref("purchased", purchased);
            UnityEngine.Random.InitState(seed);
            Launch();
            Advertisement.MakeReady("video", ShowResult.Finished);
            Run("frames 20");
            Game.score = score;
            Game.setGameOver();
            Run("frames 1", "press", "frames 1", "release");
            shown += Advertisement.IsReady("video") ? 0 : 1;
        }

        // With every threshold met, the random draw must show the ad in some seeds but not all,
        // hence 1 to 9. Each other row misses one threshold by a single step (2 restarts, 50
        // planets, 4 points or a purchase) and must never show it.
        if (coinDecides)
        {
            Assert.InRange(shown, 1, 9);
        }
        else
        {
            Assert.Equal(0, shown);
        }
    }

    [Fact]
    public void UnlockProgressForEachTargetType()
    {
        Stats(s =>
        {
            s.highScore = 10;
            s.travelledPlanets = 999;
            s.reactivateCounter = 15;
            s.maxPlayedDaysInARow = 3;
            s.smoothCounter = 100;
            s.slalomCounter = 25;
            s.totalNumberOfGames = 199;
            s.maxPassedPlanets = 50;
            s.bounceCounter = 79;
        });
        Launch();

        // Progress reads "(current / target)", and a preview opens once current reaches target. 10
        // / 10 and 3 / 3 are open, while 999 / 1000, 199 / 200 and 79 / 80 stay locked one short.
        // The current value is not clamped, so 199 games show as 199 / 3 on an open background.
        string[] planets = { "", "10 / 10", "10 / 1000", "999 / 1000", "15 / 15", "3 / 3", "100 / 100", "25 / 50" };
        bool[] planetsOpen = { true, true, false, false, true, true, true, false };
        string[] backgrounds = { "", "199 / 3", "25 / 25", "50 / 50", "199 / 200", "15 / 30", "79 / 80", "3 / 7" };
        bool[] backgroundsOpen = { true, true, true, true, false, false, false, false };
        for (int i = 0; i < 8; i++)
        {
            AssertPreview("PlanetPreview" + i, planets[i], planetsOpen[i]);
            AssertPreview("BackgroundPreview" + i, backgrounds[i], backgroundsOpen[i]);
        }
    }

    static void AssertPreview(string name, string progress, bool open)
    {
        // Locked previews are drawn at alpha 0.3 and open ones fully opaque. An empty progress
        // string skips the text check, as for index 0.
        Assert.Equal(open ? 1f : 0.3f, Object(name + "/image").GetComponent<Image>().color.a);
        if (progress.Length > 0)
        {
            Assert.EndsWith("<b>(" + progress + ")</b>", Text(name + "/InfoText").text);
        }
    }

    [Theory]
    [InlineData(1, 2, 3)]
    [InlineData(3, 2, 0)]
    [InlineData(0, 2, 2)]
    [InlineData(0, 0, 1)]
    public void DayStreakGrowsOnTheNextDayAndBreaksOnAGap(int daysAgo, int streak, int expected)
    {
        // Playing yesterday with a streak of 2 gives 3, and a three-day gap drops it to 0. Playing
        // again on the same day keeps 2, while a same-day streak of 0 becomes 1. The maximum never
        // falls below the stored one, and the last-played date moves to today.
        Stats(s => { s.lastTimePlayed = DateTime.Today.AddDays(-daysAgo); s.playedDaysInARow = streak; s.maxPlayedDaysInARow = streak; });
        Launch();
        StartRun();

        Assert.Equal(expected, Scoring.instance.playedDaysInARow);
        Assert.Equal(Math.Max(streak, expected), Scoring.instance.maxPlayedDaysInARow);
        Assert.Equal(DateTime.Today, Scoring.instance.lastTimePlayed);
    }

    [Theory]
    [InlineData(ShowResult.Finished, "3", 1)]
    [InlineData(ShowResult.Skipped, "0", 0)]
    [InlineData(ShowResult.Failed, "3", 1)]
    public void RewardedAdResultDecidesTheContinue(ShowResult result, string score, int reactivations)
    {
        Launch();
        StartRun();
        // Two passes make 1 + 2 = 3 points. Finished and Failed both keep that score and count one
        // reactivation. Skipped leaves the score at 0 with the how-to screen active and no
        // reactivation counted.
        Pass(2);
        Crash();
        Advertisement.MakeReady("rewardedVideo", result);
        Run("hover Reactivate", "press", "frames 1", "release", "frames 1");

        Assert.Equal(score, Text("Score").text);
        Assert.Equal(reactivations, Scoring.instance.reactivateCounter);
        Assert.Equal(score == "0", Active("HowTo"));
    }

    [Fact]
    public void MultiLingualTranslatesKnownPhrasesOnly()
    {
        Launch(language: SystemLanguage.German);
        // Lookups are case sensitive, and an unknown phrase comes back unchanged.
        Assert.Equal("Ja", MultiLingual.instance.translateThis("Yes"));
        Assert.Equal("yes", MultiLingual.instance.translateThis("yes"));
        // With no passes yet, the German mega slalom still pays one point.
        Game.addBonusScore(2, "slalom");
        Assert.Equal("Mega-Slalom!\n(+1)", Text("Bonus2").text);

        // No empty text, no English left over, no wrong meaning, no blank in front and no break inside a word.
        (SystemLanguage, string, string)[] mended =
        {
            (SystemLanguage.French, "Pass by 50 balls in a row", "Passez par 50 balles de suite"),
            (SystemLanguage.Thai, "Pass by 50 balls in a row", "ผ่าน 50 ลูกในแถว"),
            (SystemLanguage.Thai, "HOLD:\nGRAVITY ON", "กด:\nแรงโน้มถ่วงเปิด"),
            (SystemLanguage.Japanese, "No", "いいえ"),
            (SystemLanguage.Portuguese, "No", "Não"),
            (SystemLanguage.Turkish, "REACTIVATE", "Yeniden\netkinleştirme"),
            (SystemLanguage.Arabic, "USE GRAVITY\nTO STEER", "استخدام الجاذبية\nلتوجيه"),
            (SystemLanguage.Hebrew, "USE GRAVITY\nTO STEER", "השימוש הכבידה\nכדי לנווט"),
            (SystemLanguage.Hebrew, "DON'T CRASH\nINTO PLANETS", "לא לקרוס לתוך\nכוכבי לכת"),
        };
        foreach ((SystemLanguage language, string phrase, string text) in mended)
        {
            // Setting systemLanguage switches the translations without a new launch.
            MultiLingual.instance.systemLanguage = language;
            Assert.Equal(text, MultiLingual.instance.translateThis(phrase));
        }

        // Danish returns the English phrase unchanged.
        Launch(language: SystemLanguage.Danish);
        Assert.Equal("Yes", MultiLingual.instance.translateThis("Yes"));
    }

    [Fact]
    public void AnEmptySaveFileIsDroppedAndStatsStartAtZero()
    {
        Stats(s => s.highScore = 5);
        Launch();
        // The first launch runs with a high score of 5, and the save is then overwritten with zero
        // bytes. On the next launch the empty file is deleted and the stats start from zero, so
        // the high score shows 0.
        string save = Path.Combine(Application.persistentDataPath, "playerInfoV1.dat");
        File.WriteAllBytes(save, new byte[0]);

        Launch();
        Assert.Equal("0", Text("HighScore").text);
        Assert.False(File.Exists(save));
    }

    [Theory]
    [InlineData(4, 2, -1, 0, RuntimePlatform.Android, true)]
    [InlineData(3, 2, -1, 0, RuntimePlatform.Android, false)]
    [InlineData(4, 0, -1, 0, RuntimePlatform.Android, false)]
    [InlineData(4, 2, 1, 0, RuntimePlatform.Android, false)]
    [InlineData(4, 5, 4, 0, RuntimePlatform.Android, true)]
    [InlineData(4, 2, -1, 1, RuntimePlatform.Android, false)]
    [InlineData(4, 2, -1, 0, RuntimePlatform.IPhonePlayer, true)]
    [InlineData(4, 2, -1, 0, RuntimePlatform.LinuxPlayer, false)]
    public void RateBoxAsksOnlyWhenItsConditionsAreMet(int sessions, int installDaysAgo, int postponedDaysAgo, int never, RuntimePlatform platform, bool asked)
    {
        // Times are stored as Unix seconds cast to int, and a postponedDaysAgo of -1 writes no
        // postponed time. Asking needs at least 4 sessions, an install date before today, no
        // postponement within the last day and never left at 0. A postponement 4 days old no
        // longer blocks it. iPhone uses the system review prompt, Android an alert, and Linux is
        // not asked.
        DateTimeOffset now = DateTimeOffset.UtcNow;
        Pref("RateBox.sessions", sessions);
        Pref("RateBox.installTime", (int)now.AddDays(-installDaysAgo).ToUnixTimeSeconds());
        if (postponedDaysAgo >= 0)
        {
            Pref("RateBox.postponedTime", (int)now.AddDays(-postponedDaysAgo).ToUnixTimeSeconds());
        }
        Pref("RateBox.never", never);
        Launch(platform);

        string prompt = platform == RuntimePlatform.IPhonePlayer ? "system review prompt" : "Alert: Rate now";
        Assert.Equal(asked, Output.Contains(prompt));
    }
}
