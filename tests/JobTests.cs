/*
 * Each fact writes saved stats or PlayerPrefs through the GameTest helpers, launches the game with
 * a chosen platform and device language, and then drives it only with typed commands such as
 * frames, press, move, enter, collide, click and page. The checks read what a player would see or
 * what the game stored: Text contents, alpha values, active flags, component fields, PlayerPrefs,
 * the Scoring and GameControl instances, and the lines collected in Output. Several facts relaunch
 * on the same data folder within one run, so whatever the first launch saved is what the next
 * launch reads.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test for each job of the game, through the scene that the player builds.</summary>
public class JobTests : GameTest
{
    [Fact]
    public void LaunchShowsSavedHighScoreTranslatedHowToAndSwapsOverlays()
    {
        Stats(s => s.highScore = 42);
        Pref("lastScore", 7);
        // The German device language is what makes the first how-to line come out in German below.
        Launch(language: SystemLanguage.German);

        Assert.Equal("42", Text("HighScore").text);
        Assert.Equal("0", Text("Score").text);
        Assert.Equal("HALTEN:\nSCHWERKRAFT AN", Text("HowTo1Text").text);
        // After 340 frames the first how-to overlay has faded out fully and the third has faded in
        // fully.
        Run("frames 340");
        Assert.True(Text("HowTo1Text").color.a <= 0f);
        Assert.True(Text("HowTo3Text").color.a >= 1f);
    }

    [Fact]
    public void UnlockablesShowProgressDimLockedOnesAndBadgeNewOnes()
    {
        // With three games played, background 1 is unlocked at full alpha, while background 4
        // stays dimmed to 0.3 and shows its progress as 3 of 200.
        Stats(s => s.totalNumberOfGames = 3);
        Launch();

        Assert.Equal(1f, Object("BackgroundPreview1/image").GetComponent<Image>().color.a);
        Assert.Equal(0.3f, Object("BackgroundPreview4/image").GetComponent<Image>().color.a);
        Assert.EndsWith("(3 / 200)</b>", Text("BackgroundPreview4/InfoText").text);
        Assert.True(Active("MenuButton/InfoBadge"));
        Assert.True(Active("MenuCanvas/Backgrounds/InfoBadge"));
        Assert.True(Object("BackgroundPreview1/InfoBadge").activeSelf);
        Assert.False(Object("MenuCanvas/Planets/InfoBadge").activeSelf);
        Assert.Equal("YOU UNLOCKED SOMETHING", Text("NewAssetsText").text);
    }

    [Fact]
    public void HintPromptOpensTheTutorialVideoOnceEver()
    {
        // These stats are enough for the help prompt to appear on the first launch.
        Stats(s => { s.totalNumberOfGames = 3; s.totalScore = 20; });
        Launch();
        Assert.Contains("Alert: Need some help?", Output);

        // Answering yes opens the menu canvas on the video page rather than on the planets tab.
        Run("alert positive");
        Assert.True(Object("MenuCanvas").GetComponent<Canvas>().enabled);
        Assert.True(Active("VideoCanvas"));
        Assert.False(Active("ScrollViewPlanets"));

        // A relaunch on the same data folder shows no prompt again, because it was already
        // answered.
        Launch();
        Assert.Null(PaperPlaneTools.Alert.Open);

        // Stats high enough to prompt again still give no second prompt once the answer was
        // negative.
        Stats(s => { s.totalNumberOfGames = 5; s.totalScore = 50; });
        Launch();
        Run("alert negative");
        Launch();
        Assert.Null(PaperPlaneTools.Alert.Open);
    }

    [Fact]
    public void StartTriggerStartsTheRun()
    {
        // A last game played yesterday with a streak of 1 should raise the streak to 2 when the
        // run starts.
        Stats(s => { s.lastTimePlayed = DateTime.Today.AddDays(-1); s.playedDaysInARow = 1; });
        Launch();
        // Entering the start trigger without the arming tap must leave the run unstarted and play
        // no explosion.
        Run("frames 20", "move Hero -1 -3", "enter Hero StartTrigger", "exit Hero StartTrigger", "frames 1");
        Assert.False(Game.gameStarted);
        Assert.DoesNotContain("Booooom!!!", Output);
        StartRun();

        Assert.True(Game.gameStarted);
        Assert.False(Active("StartPlanet"));
        Assert.Equal(Object("Hero").transform, Game.mainCamera.target);
        Assert.NotNull(GameObject.Find("rockHit(Clone)"));
        Assert.Equal(1, Scoring.instance.totalNumberOfGames);
        Assert.Equal(2, Scoring.instance.playedDaysInARow);
    }

    [Fact]
    public void HoldingTheScreenSwitchesEachOrbitBetweenPullAndPush()
    {
        Launch();
        StartRun();
        // The planet orbit and the centre field are both checked, so pressing and releasing can be
        // seen to switch both of them.
        PointEffector2D orbit = Object("Planet1/Orbit").GetComponent<PointEffector2D>();
        PointEffector2D center = Object("CenterGravity/Field").GetComponent<PointEffector2D>();

        Run("press", "frames 2");
        // The product is -4687.5, the pull force expected while the screen is held.
        Assert.Equal(-3000f * 1.25f * 1.25f, orbit.forceMagnitude);
        Assert.Equal(1f, Object("Planet1/Orbit").GetComponent<SpriteRenderer>().material.color.a);
        Assert.Equal(-15f, center.forceMagnitude);

        Run("release", "frames 2");
        Assert.Equal(10f, orbit.forceMagnitude);
        Assert.Equal(0.5f, Object("Planet1/Orbit").GetComponent<SpriteRenderer>().material.color.a);
        Assert.Equal(-3f, center.forceMagnitude);

        // A press over the UI canvas leaves the orbit force at its released value of 10.
        Run("hover Canvas", "press", "frames 2");
        Assert.Equal(10f, orbit.forceMagnitude);
    }

    [Fact]
    public void PassingPlanetsScoresWithTheMultiplierUnlessTouched()
    {
        Launch();
        StartRun();
        // Pass(2) moves the hero to x = 25 and then x = 45, one frame each, so it passes Planet1
        // and Planet2.
        Pass(2);
        Assert.Equal("3", Text("Score").text);
        Assert.Equal("X 2", Text("Factor").text);
        Assert.Equal(2, Scoring.instance.travelledPlanets);
        Assert.Equal(2, Scoring.instance.maxPassedPlanets);
        Assert.Equal(2, PlayerPrefs.GetInt("AdPlanetCounter"));

        // Planet3 is touched before the hero reaches x = 65, which is Pass's third position. It
        // still counts as travelled, but it adds no points and clears the slalom history.
        Run("collide Hero Planet3/Thing 60 6", "move Hero 65 0", "frames 1");
        Assert.Equal("3", Text("Score").text);
        Assert.Equal(string.Empty, Game.slalomHistory);
        Assert.Equal(3, Scoring.instance.travelledPlanets);
    }

    [Fact]
    public void ThreeAlternatingPassesGiveASlalom()
    {
        Launch();
        StartRun();
        // Three passes alternate above and below the path, which gives one slalom worth +3.
        Pass(3);

        Assert.Equal("Slalom!\n(+3)", Text("Bonus2").text);
        Assert.Equal("9", Text("Score").text);
        Assert.Equal(1, Scoring.instance.slalomCounter);
    }

    [Fact]
    public void LeavingAnOrbitCloseToThePlanetIsSmooth()
    {
        Launch();
        StartRun();
        // The hero enters the orbit, stays in it and leaves it again, all at y = 3 and close to
        // the planet, without touching it.
        Run("move Hero 15 3", "enter Hero Planet1/Orbit", "move Hero 20 3", "stay Hero Planet1/Orbit",
            "move Hero 26 3", "exit Hero Planet1/Orbit", "frames 1");

        Assert.StartsWith("Smooth!", Text("Bonus").text);
        Assert.Equal(1, Scoring.instance.smoothCounter);
    }

    [Fact]
    public void TouchingAPlanetWithoutGravityFromLeftToRightIsABounce()
    {
        Launch();
        StartRun();
        // The press turns gravity off before the hero touches the planet, and the contact moves
        // from x = 15 to x = 26, that is, from left to right.
        Run("move Hero 15 5", "enter Hero Planet1/Orbit", "press", "frames 1", "collide Hero Planet1/Thing 20 3",
            "move Hero 26 5", "frames 1", "exit Hero Planet1/Orbit", "frames 1");

        Assert.Equal("Bounce!\n(+1)", Text("Bonus2").text);
        Assert.Equal(1, Scoring.instance.bounceCounter);
        Assert.Equal("1", Text("Score").text);
    }

    [Fact]
    public void AHardCollisionEndsTheRunWithTheContinueOffer()
    {
        Launch();
        StartRun();
        Pass(1);
        // Crash zeroes a velocity of 30, so the loss in speed is enough to end the run after one
        // passed planet.
        Crash();

        Assert.True(Game.gameOver);
        Assert.Equal(0f, Object("Hero").GetComponent<SpriteRenderer>().color.a);
        Assert.True(Active("Reactivate"));
        Assert.Equal("REACTIVATE", Text("ReactivateText").text);
        Assert.Equal("5", Text("ReactivateCounter").text);
        Assert.Contains("Handheld.Vibrate", Output);
        Assert.Contains("Analytics: gameOver score=0-10", Output);

        // One more frame runs before the relaunch, and the relaunch then reads the high score and
        // total score of 1 saved from this run.
        Run("frames 1");
        Launch();
        Assert.Equal("1", Text("HighScore").text);
        Assert.Equal(1, Scoring.instance.totalScore);
    }

    [Fact]
    public void ContinueWithoutAnAdKeepsScoreAndMultiplierOnce()
    {
        Launch();
        StartRun();
        Pass(2);
        Crash();
        // Tapping Reactivate continues the run without an ad and keeps the score of 3 and the
        // factor of X 2.
        Run("hover Reactivate", "press", "frames 1", "release", "frames 1");

        Assert.Equal("3", Text("Score").text);
        Assert.Equal("X 2", Text("Factor").text);
        Assert.False(Active("HowTo"));
        Assert.Equal(1, Scoring.instance.reactivateCounter);

        StartRun();
        // Holding after the restart turns gravity off, and releasing turns it on again.
        Run("frames 240", "press", "frames 30");
        Assert.False(Game.isGravityEnabled);
        Run("release", "frames 30");
        Assert.True(Game.isGravityEnabled);
        Pass(3);
        // A second crash in the same run no longer offers Reactivate and goes straight to the game
        // over screen.
        Crash();
        Assert.False(Active("Reactivate"));
        Assert.True(Active("GameOver"));
        Assert.Equal("TAP TO RESTART", Text("RestartText").text);

        GameControl before = Game;
        // A scene load happens at the end of a frame, so two frames are run before a new
        // GameControl exists.
        Run("press", "frames 1", "frames 1");
        Assert.NotSame(before, Game);
        Assert.Equal(2, Scoring.instance.totalNumberOfGames);
        Assert.DoesNotContain("Exception", Output);
    }

    [Fact]
    public void ATapAfterGameOverRestarts()
    {
        Launch();
        StartRun();
        Crash();
        GameControl before = Game;
        Run("press", "frames 1", "frames 1");

        Assert.NotSame(before, Game);
        Assert.False(Game.gameOver);
        // One restart after a game over adds one to AdCounter.
        Assert.Equal(1, PlayerPrefs.GetInt("AdCounter"));
    }

    [Fact]
    public void MenuOpensOnThePlanetsTabAndSwitchesTabs()
    {
        Launch();
        // The release is followed by 30 frames, which gives the menu's TopIn animation time to
        // play.
        Run("frames 20", "hover OpenMenu", "press", "frames 1", "release", "frames 30");

        Assert.True(Object("MenuCanvas").GetComponent<Canvas>().enabled);
        Assert.Equal("TopIn", Object("MenuCanvas").GetComponent<Animation>().playing);
        Assert.True(Active("ScrollViewPlanets"));
        Assert.False(Active("ScrollViewBackgrounds"));
        // The hero is dimmed while the menu is open and back at full alpha once it closes.
        Assert.True(Object("Hero").GetComponent<SpriteRenderer>().color.a < 1f);

        Run("click Backgrounds");
        Assert.True(Active("ScrollViewBackgrounds"));
        Run("click TutorialVideo");
        Assert.True(Active("VideoCanvas"));
        Assert.False(Active("ScrollViewBackgrounds"));

        Run("click Back", "frames 2");
        Assert.False(Object("MenuCanvas").GetComponent<Canvas>().enabled);
        Assert.True(Object("Hero").GetComponent<SpriteRenderer>().color.a == 1f);
    }

    [Fact]
    public void ChoosingAnUnlockedSkinReloadsWithIt()
    {
        Stats(s => { s.highScore = 10; s.totalNumberOfGames = 3; });
        Launch();
        // Paging the planet scroll view to page 1 fades in the info text of preview 1 over the
        // next 120 frames, while preview 0's info text stays disabled.
        Run("frames 20", "hover OpenMenu", "press", "frames 1", "release", "page ScrollViewPlanets 1", "frames 120");
        Assert.True(Text("PlanetPreview1/InfoText").color.a > 0f);
        Assert.False(Text("PlanetPreview0/InfoText").enabled);

        // With these stats, clicking preview 2 stores no choice under planets.
        Run("click PlanetPreview2", "frames 1");
        Assert.False(PlayerPrefs.HasKey("planets"));

        // Choosing preview 1 stores 1 under planets and reloads the scene, so the start planet is
        // drawn with that skin's sprite.
        Run("click PlanetPreview1", "frames 2");
        Assert.Equal(1, PlayerPrefs.GetInt("planets"));
        Assert.Equal("planets/sushi/planet1", Object("StartPlanet/Thing").GetComponent<SpriteRenderer>().sprite.name);

        // Choosing background 1 sets the camera's background colour, the hero trail's first colour
        // key and the orbit alpha of that theme.
        Run("frames 20", "hover OpenMenu", "press", "frames 1", "release", "click Backgrounds", "click BackgroundPreview1", "frames 2");
        Color sushi = new HexColor("#FFBCA1").GetColor();
        Assert.Equal(sushi, Object("Main Camera").GetComponent<Camera>().backgroundColor);
        Assert.Equal(new HexColor("#E73532").GetColor(), Object("Hero").GetComponent<TrailRenderer>().colorGradient.colorKeys[0].color);
        Assert.Equal(0.2f, Object("Planet1/Orbit").GetComponent<SpriteRenderer>().color.a);
    }

    [Fact]
    public void PurchaseIsUnpaidUntilTheStorePaysThenHidesTheButtons()
    {
        Launch();
        // The store refuses to pay at first, so the press logs a failed purchase and nothing is
        // stored under purchased.
        Run("frames 20", "hover Purchase", "press", "frames 1");
        Assert.Contains("OnPurchaseFailed: FAIL", Output);
        Assert.False(PlayerPrefs.HasKey("purchased"));

        UnityPurchasing.SetStorePaysForTests(true);
        // Once the store pays, a fresh press completes the purchase and hides both store buttons.
        Run("release", "frames 1", "press", "frames 1", "frames 1");
        Assert.Equal(1, PlayerPrefs.GetInt("purchased"));
        Assert.False(Active("Purchase"));
        Assert.False(Active("Restore"));
    }

    [Fact]
    public void RestoreRunsOnIOSAndReportsIt()
    {
        Launch(RuntimePlatform.IPhonePlayer);
        Run("frames 20", "hover Restore", "press", "frames 1");

        Assert.Contains("RestorePurchases started", Output);
        Assert.Contains("Alert: Restore request finished", Output);
    }

    [Fact]
    public void RestoreIsHiddenAndUnsupportedElsewhere()
    {
        // On Android the Restore button is hidden, and calling RestorePurchases directly only logs
        // that the platform is not supported.
        Launch(RuntimePlatform.Android);
        Assert.False(Active("Restore"));

        Game.GetComponent<Purchaser>().RestorePurchases();
        Assert.Contains("RestorePurchases FAIL. Not supported on this platform. Current = Android", Output);
    }

    [Fact]
    public void RatePromptOpensTheStoreWhenRated()
    {
        // Four sessions and an install time two days back are what make the rate prompt appear at
        // launch.
        Pref("RateBox.sessions", 4);
        Pref("RateBox.installTime", (int)DateTimeOffset.UtcNow.AddDays(-2).ToUnixTimeSeconds());
        Launch(RuntimePlatform.Android, SystemLanguage.German);
        Assert.NotNull(PaperPlaneTools.Alert.Open);
        // The button label is compared with translateThis, so this check does not depend on the
        // German wording itself.
        Assert.Contains("[positive] " + MultiLingual.instance.translateThis("Rate now"), Output);

        Run("alert positive");
        Assert.Contains("Application.OpenURL: https://play.google.com/store/apps/details?id=de.bralalin.gravityProd", Output);
        // After the player has rated, a relaunch shows no rate prompt.
        Launch(RuntimePlatform.Android);
        Assert.Null(PaperPlaneTools.Alert.Open);
    }

    [Fact]
    public void EveryTextGoesThroughTheDeviceLanguage()
    {
        Launch(language: SystemLanguage.French);
        StartRun();
        Pass(1);
        Crash();

        Assert.Equal(MultiLingual.instance.translateThis("REACTIVATE"), Text("ReactivateText").text);
        Assert.NotEqual("REACTIVATE", Text("ReactivateText").text);
        // The restart text is translated first and then upper-cased, so the check applies ToUpper
        // to the translation.
        Assert.Equal(MultiLingual.instance.translateThis("TAP TO RESTART").ToUpper(), Text("RestartText").text);
    }

    [Fact]
    public void SceneryTilesSitEdgeToEdgeAndJumpWithTheCamera()
    {
        Launch();
        // The three background tiles sit 2560 apart, centred on the origin.
        Assert.Equal(new[] { -2560f, 0f, 2560f }, Xs("Background(Clone)"));

        Run("move Main Camera 2000 0", "frames 1");
        // After the camera moves to x = 2000, the tile at -2560 jumps by three tile widths (7680)
        // to 5120, and the other two stay where they are.
        Assert.Equal(new[] { 5120f, 0f, 2560f }, Xs("Background(Clone)"));

        // Only objects above y = 0 are compared, and the leftmost of them must move right as the
        // hero advances.
        float first = Xs("BackgroundObject(Clone)", above: true).Min();
        Run("move Hero 2000 0", "frames 1");
        Assert.True(Xs("BackgroundObject(Clone)", above: true).Min() > first);
    }

    [Fact]
    public void CameraFollowsTheHeroAndZoomsOutWithSpeed()
    {
        Launch();
        Camera camera = Object("Main Camera").GetComponent<Camera>();
        // The camera starts at z = -140 with the default background colour.
        Assert.Equal(-140f, camera.transform.position.z);
        Assert.Equal(new HexColor("#00524A").GetColor(), camera.backgroundColor);

        StartRun();
        // Sixty frames at a speed of 30 take the camera past x = 10 and zoom it out beyond z =
        // -200.
        Run("move Hero 100 0", "velocity Hero 30 0", "frames 60");
        Assert.True(camera.transform.position.x > 10f);
        Assert.True(camera.transform.position.z < -200f);
    }

    [Fact]
    public void UiEffectsFadeBlinkFitAndBrakeScrolls()
    {
        Launch();
        // The hand's x is read before the run starts, so its leftward move can be checked after 40
        // frames.
        float handX = Object("Hand").transform.position.x;
        StartRun();
        Run("frames 40");
        Assert.True(Text("Score").color.a >= 1f);
        Assert.True(Object("Purchase").GetComponent<Image>().color.a <= 0f);
        Assert.True(Object("Hand").transform.position.x < handX);
        Assert.Equal(0.5625f, Object("VideoCanvas").transform.localScale.x);

        // Paging right after a fling stops the scroll rect's velocity, and Output then shows the
        // drag, the locked target range and the planet it stopped on.
        Run("scroll ScrollViewPlanets -1300 300", "frames 1", "page ScrollViewPlanets 2");
        Assert.Equal(Vector2.zero, Object("ScrollViewPlanets").GetComponent<ScrollRect>().velocity);
        Assert.Contains("Started dragging ScrollViewPlanets!", Output);
        Assert.Contains("Stopped dragging ScrollViewPlanets!", Output);
        Assert.Contains("target Locked: -3125 - -1250", Output);
        Assert.Contains("stoppedOnPlanet 2", Output);
    }

    /// <summary>
    /// Collects the x positions of every object with that name, in the order FindAll returns them.
    /// With above set, only objects with y &gt; 0 are kept.
    /// </summary>
    static float[] Xs(string name, bool above = false)
    {
        return StandIn.FindAll(name).Select(g => g.transform.position).Where(p => !above || p.y > 0).Select(p => p.x).ToArray();
    }
}
