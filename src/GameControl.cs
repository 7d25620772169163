/*
 * Runs one round of the game as a scene-wide singleton, from menu and preview setup through play,
 * scoring, game over and restart. Start builds the planet and background tables and their
 * previews, restores a round that was reactivated, and shows the hint and rating prompts. Update
 * reads the hovered UI name in hoverdObject, set from outside, together with mouse input to open
 * the menu, start purchases, launch the hero, toggle gravity and handle taps after game over.
 * Other scripts call addToScore, addBonusScore and setGameOver to feed the round. A reactivation
 * passes score and multiplier through the PlayerPrefs keys lastScore and lastFreeFlowCounter
 * across a scene reload, and Scoring.instance keeps the long-term statistics.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.UI.Extensions;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public class GameControl : MonoBehaviour
{

    /// <summary>
    /// Assigned in Awake to the first GameControl that wakes. Any later copy destroys its own
    /// GameObject.
    /// </summary>
    public static GameControl instance;     //A reference to our game control script so we can access it statically.

    /// <summary>
    /// setGameOver sets this. While it is true, addToScore and addBonusScore do nothing and Update
    /// runs its game-over branch.
    /// </summary>
    public bool gameOver = false;       //If gameOver is true then it is game over.
    public float currentSpeed = 0;        //The current speed in the game, can be used to speed-up stuff. 
    public float currentMaxSpeed = 0;        //The max speed in the game, can be used to speed-up stuff.
    public float currentCamerXPosition = 0;
    public float currentCameraZPosition = -40;
    public GameObject hero;
    private int highScore = 0;
    public int score = 0;
    /// <summary>
    /// Combo multiplier. Each addToScore call raises it by one before multiplying, and Start
    /// restores it after a reactivation.
    /// </summary>
    public int freeFlowCounter = 0;
    /// <summary>
    /// Copied from freeFlowCounter on every game-over frame. This copy, not freeFlowCounter, is
    /// what gets saved to PlayerPrefs for a reactivation.
    /// </summary>
    public int lastFreeFlowCounter = 0;
    public int backgroundId = 0;
    public GameObject restore;
    public GameObject noAds;
    /// <summary>
    /// Direction of the pulsing alpha of the factor text: -1 fades it and +1 brightens it. Update
    /// flips it at the 0.2 and 1 limits.
    /// </summary>
    public int fadeInOutFlag = -1;
    public GameObject rockHitPrefab;
    public bool gameStarted = false;        //Start
    public bool gamePreStarted = true;       //Start Background
    /// <summary>
    /// When true and the round has not started, or was resumed, Update starts the round. After that
    /// it makes mouse hold and release switch gravity.
    /// </summary>
    public bool fireHero = false;
    /// <summary>
    /// Set by Start when resuming from a reactivation, so that Update's start branch runs once more
    /// even though gameStarted is already true.
    /// </summary>
    public bool restarted = false;
    /// <summary>
    /// Seconds spent in the game-over state, used for the six-second reactivation countdown. It is
    /// never reset here, because each restart reloads the scene and creates a new instance.
    /// </summary>
    private float timeElapsed = 0;
    /// <summary>
    /// Cleared while the mouse button is held and set again when it is released, once the hero has
    /// been fired.
    /// </summary>
    public bool isGravityEnabled = true;
    public GameObject centerGravity;
    public GameObject reactivate;
    public GameObject gameOverOverlay;
    public Text reactivateCounter;
    public GameObject howtoOverlay;
    public GameObject howtoOverlay2;
    public bool isOnFirstPlanet = true;
    public CameraScript mainCamera;
    public bool fadeOutGameObjects = false;

    /// <summary>
    /// Set to true when the menu or help video opens. Nothing in this class sets it back to false,
    /// so only a scene reload clears it.
    /// </summary>
    private bool menuActive = false;
    /// <summary>
    /// Start reads these three flags right after building the previews and shows the InfoBadge
    /// markers and the unlock notice.
    /// </summary>
    public bool hasUnusedPlanets = false;
    public bool hasUnusedBackgrounds = false;
    public bool hasNewAssetsUnlocked = true;
    public HorizontalScrollSnap planetScrollSnap;
    public HorizontalScrollSnap backgroundScrollSnap;
    /// <summary>
    /// Page shown last in the planet scroller, so its text can be hidden when another page is
    /// selected.
    /// </summary>
    int lastSelectedPlanetPreviewId = 0;
    int lastSelectedBackgroundPreviewId = 0;
    public PlanetPreview planetPreviewPrefab;
    public BackgroundPreview backgroundPreviewPrefab;

    /// <summary>
    /// Makes sure the end-of-round analytics event and score save happen on one frame only, even
    /// though gameOver stays true on the frames that follow.
    /// </summary>
    private bool scoreSaved = false;
    /// <summary>
    /// Allows one reactivation per round. Start sets it when resuming, so the next setGameOver
    /// shows the game-over overlay instead of the reactivate option.
    /// </summary>
    private bool hasReactivatedBefore = false;

    /// <summary>
    /// Name of the UI element under the pointer. Update compares it with "Canvas", "GameOver",
    /// "Reactivate", "OpenMenu", "Purchase", "Restore" and the empty string to route each tap.
    /// </summary>
    public HoveredObject hoverdObject = new HoveredObject();
    public class HoveredObject
    {
        public string name = "";
    }

    /// <summary>
    /// Each table has eight slots. The init methods fill them by index, and one preview is created
    /// per slot with that index.
    /// </summary>
    public BackgroundDef[] backgroundList = new BackgroundDef[8];
    public BackgroundObjectDef[] backgroundObjectList = new BackgroundObjectDef[8];
    public PlanetDef[] planetList = new PlanetDef[8];


    public int planetPreviewSize = 500;
    public int planetPreviewDistance = 125;
    public int backgroundPreviewSize = 500;
    public int backgroundPreviewDistance = 125;

    public int smoothCounter = 0;
    public int magnitudeBase = -3000;
    public string slalomHistory = string.Empty;

    /// <summary>
    /// Update skips all game logic for the first 0.3 seconds after the scene loads.
    /// </summary>
    private float startTimeElapsed = 0;

    public Text highScoreText;
    public Text scoreText;
    public Text factor;
    public Text restartText;
    public Text bonusText;
    public Text bonus2Text;
    public Text newAssetsUnlocked;
    /// <summary>
    /// While a flag is true, Update lowers the alpha of its bonus text by 1 per second until the
    /// alpha reaches zero.
    /// </summary>
    private bool bonusTextVisible = false;
    private bool bonus2TextVisible = false;

    /// <summary>
    /// Latches that let a held press start only one purchase or restore request. They are cleared
    /// on mouse-up before the round starts.
    /// </summary>
    private bool onPurchasePressed = false;
    private bool onRestorePurchasePressed = false;
    private string operatingSystem = string.Empty;
    public float currentDistance = 0;
    /// <summary>
    /// shiftHowTo uses these two fields: a timer, and which overlay is fading out (1 means
    /// howtoOverlay, anything else means howtoOverlay2).
    /// </summary>
    private float howToTimeElapsed = 0;
    private int activeHowTo = 1;

    //GravityInvertion
    public bool invertedControls = false;

    /// <summary>
    /// Runs once when the application starts, before the first scene loads, but not on later scene
    /// reloads. A lastScore left over from an earlier session therefore cannot resume a round.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void OnBeforeSceneLoadRuntimeMethod()
    {
        PlayerPrefs.DeleteKey("lastScore");
    }

    //Awake is always called before any Start functions
    void Awake()
    {
        //Check if instance already exists
        if (instance == null)
        {
            //if not, set instance to this
            instance = this;
        }
        //If instance already exists and it's not this:
        else if (instance != this)
        {
            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a GameControl.
            Destroy(gameObject);
        }

        // Asks the engine to run at 60 frames per second. The per-frame fades still scale with
        // Time.deltaTime.
        Application.targetFrameRate = 60;

        // Filled in Awake, so backgroundObjectList is ready before any Start method reads it.
        initBackgroundObjectList();

    }

    // Use this for initialization
    void Start()
    {
        // On platforms other than iPhone the restore button is hidden and the no-ads button is
        // moved down on y, keeping its x and z.
        if (Application.platform != RuntimePlatform.IPhonePlayer)
        {
            restore.SetActive(false);
            print("YA= " + noAds.transform.position.y);
            print("YR= " + restore.transform.position.y);
            noAds.transform.position = new Vector3(noAds.transform.position.x, -30.54624f, noAds.transform.position.z);
        }

        Analytics.CustomEvent("Game started");

        // Loads the statistics that the hint check below reads: game count, total score and
        // hintShown.
        Scoring.instance.initializeScore();

        // At most one hint prompt ever: hintShown is set before the alert is shown, and either
        // answer saves it. Thresholds are checked by exact game count (3, 5, 10) and then any count
        // above 10, each with a rising total score limit, e.g. 5 games with at most 50 total
        // points.
        if (Scoring.instance.totalNumberOfGames == 3 && Scoring.instance.totalScore <= 20 && Scoring.instance.hintShown == 0)
        {
            Scoring.instance.setScore("hintShown", 1);
            // Yes opens the help video, which saves first, and No saves directly. Either answer
            // therefore persists the hintShown flag set on the line above.
            new PaperPlaneTools.Alert(
                MultiLingual.instance.translateThis("Need some help?"),
                MultiLingual.instance.translateThis("We know this game is hard. Need a hint?")
            ).SetPositiveButton(
                MultiLingual.instance.translateThis("Yes"),
                () => showHelpVideo()
            ).SetNegativeButton(
                MultiLingual.instance.translateThis("No"),
                () => Scoring.instance.saveScore()
            ).Show();
        }
        else if (Scoring.instance.totalNumberOfGames == 5 && Scoring.instance.totalScore <= 50 && Scoring.instance.hintShown == 0)
        {
            Scoring.instance.setScore("hintShown", 1);
            new PaperPlaneTools.Alert(
                MultiLingual.instance.translateThis("Need some help?"),
                MultiLingual.instance.translateThis("We know this game is hard. Need a hint?")
            ).SetPositiveButton(
                MultiLingual.instance.translateThis("Yes"),
                () => showHelpVideo()
            ).SetNegativeButton(
                MultiLingual.instance.translateThis("No"),
                () => Scoring.instance.saveScore()
            ).Show();
        }
        else if (Scoring.instance.totalNumberOfGames == 10 && Scoring.instance.totalScore <= 100 && Scoring.instance.hintShown == 0)
        {
            Scoring.instance.setScore("hintShown", 1);
            new PaperPlaneTools.Alert(
                MultiLingual.instance.translateThis("Need some help?"),
                MultiLingual.instance.translateThis("We know this game is hard. Need a hint?")
            ).SetPositiveButton(
                MultiLingual.instance.translateThis("Yes"),
                () => showHelpVideo()
            ).SetNegativeButton(
                MultiLingual.instance.translateThis("No"),
                () => Scoring.instance.saveScore()
            ).Show();
        }
        else if (Scoring.instance.totalNumberOfGames > 10 && Scoring.instance.totalScore <= 500 && Scoring.instance.hintShown == 0)
        {
            Scoring.instance.setScore("hintShown", 1);
            new PaperPlaneTools.Alert(
                MultiLingual.instance.translateThis("Need some help?"),
                MultiLingual.instance.translateThis("We know this game is hard. Need a hint?")
            ).SetPositiveButton(
                MultiLingual.instance.translateThis("Yes"),
                () => showHelpVideo()
            ).SetNegativeButton(
                MultiLingual.instance.translateThis("No"),
                () => Scoring.instance.saveScore()
            ).Show();
        }

        // The high score comes from Scoring here, not from LoadHighScore.
        highScoreText.text = Scoring.instance.highScore.ToString();

        // Fills backgroundList and planetList and creates one preview object per entry under their
        // containers.
        initBackgroundPreviews();
        initPlanetPreviews();

        // The menu button badge appears if either kind of asset is unused. The tab badges inside
        // MenuCanvas appear only for the kind that is unused.
        if (hasUnusedPlanets || hasUnusedBackgrounds)
        {
            GameObject.Find("MenuButton").transform.Find("InfoBadge").gameObject.SetActive(true);
            GameObject obj = GameObject.Find("MenuCanvas");
            if (hasUnusedPlanets)
            {
                obj.transform.Find("Planets").transform.Find("InfoBadge").gameObject.SetActive(true);
            }

            if (hasUnusedBackgrounds)
            {
                obj.transform.Find("Backgrounds").transform.Find("InfoBadge").gameObject.SetActive(true);
            }
        }

        if (hasNewAssetsUnlocked)
        {
            // Shows the translated unlock notice in upper case on the NewAssetsInfo child of
            // Canvas.
            GameObject obj = GameObject.Find("Canvas");
            Transform trans = obj.transform.Find("NewAssetsInfo");
            trans.GetComponentInChildren<Text>().text = MultiLingual.instance.translateThis("YOU UNLOCKED SOMETHING").ToUpper();
            trans.gameObject.SetActive(true);
        }

        // Each scroller reports the new page index, which the handlers use to fade in that
        // preview's text and hide the previous one.
        planetScrollSnap.OnSelectionPageChangedEvent.AddListener(OnPlanetSelectionChanged);
        backgroundScrollSnap.OnSelectionPageChangedEvent.AddListener(OnBackgroundSelectionChanged);

        // The how-to texts are translated first and then put in upper case, so the translation
        // keys keep their mixed case.
        GameObject.Find("HowTo1Text").GetComponent<Text>().text = MultiLingual.instance.translateThis("HOLD:\nGRAVITY ON").ToUpper();
        GameObject.Find("HowTo2Text").GetComponent<Text>().text = MultiLingual.instance.translateThis("RELEASE:\nGRAVITY OFF").ToUpper();
        GameObject.Find("HowTo3Text").GetComponent<Text>().text = MultiLingual.instance.translateThis("USE GRAVITY\nTO STEER").ToUpper();
        GameObject.Find("HowTo4Text").GetComponent<Text>().text = MultiLingual.instance.translateThis("DON'T CRASH\nINTO PLANETS").ToUpper();
        GameObject.Find("RestartText").GetComponent<Text>().text = MultiLingual.instance.translateThis("TAP TO RESTART").ToUpper();

        // lastScore exists only when ShowRewardedAd or HandleShowResult saved it just before
        // reloading in this session. The round resumes already started, with score and multiplier
        // restored and the how-to hidden. The key is then deleted so a plain reload starts fresh.
        if (PlayerPrefs.HasKey("lastScore"))
        {
            restarted = true;
            score = PlayerPrefs.GetInt("lastScore");
            scoreText.text = score.ToString();
            freeFlowCounter = PlayerPrefs.GetInt("lastFreeFlowCounter");
            factor.text = "X " + freeFlowCounter.ToString();
            howtoOverlay.SetActive(false);
            gameStarted = true;
            PlayerPrefs.DeleteKey("lastScore");
            hasReactivatedBefore = true;
        }

        // The saved background choice is loaded only if it exists; otherwise backgroundId stays 0.
        if (PlayerPrefs.HasKey("background"))
        {
            backgroundId = PlayerPrefs.GetInt("background");
        }


        //RateBox
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            // The rating prompt is configured only on iPhone and Android.
            PaperPlaneTools.RateBoxConditions conditions = new PaperPlaneTools.RateBoxConditions();

            //Conditions
            conditions.RequireInternetConnection = true;
            // 3600 * 24 * 1 is 86,400 seconds, one day after install. The postpone cooldown below
            // is 3600 * 24 * 3, which is three days.
            conditions.DelayAfterInstallInSeconds = 3600*24*1;
            conditions.DelayAfterLaunchInSeconds = 0;
            conditions.MinSessionCount = 5;
            conditions.PostponeCooldownInSeconds = 3600 * 24 * 3;

            // On iPhone the prompt is forced only when the library reports its conditions met. On
            // Android, Show is called with translated title and button labels.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PaperPlaneTools.RateBox.Instance.Settings.UseIOSReview = true;
                PaperPlaneTools.RateBox.Instance.Init("https://itunes.apple.com/app/idYOUR_APP_ID", conditions);

                if (PaperPlaneTools.RateBox.Instance.CheckConditionsAreMet() == true)
                {
                    print("CONDIDIONS ARE MET");
                    PaperPlaneTools.RateBox.Instance.ForceShow();
                }
                else
                {
                    print("CONDIDIONS ARE NOT MET");
                }
            }
            else
            {
                PaperPlaneTools.RateBox.Instance.Init("https://play.google.com/store/apps/details?id=de.bralalin.gravityProd", conditions);

                PaperPlaneTools.RateBox.Instance.Show(MultiLingual.instance.translateThis("Rate now"),
                MultiLingual.instance.translateThis("Do you like Gravity? Please help us to grow by giving us a good rating!"),
                MultiLingual.instance.translateThis("Rate now"),
                MultiLingual.instance.translateThis("Later"),
                MultiLingual.instance.translateThis("Never"));
            }
        }
    }

    /// <summary>
    /// Adds addThis times the multiplier, raising the multiplier first. With addThis 1 and a
    /// counter starting at 0, three calls add 1, 2 and 3, giving 6. The "X n" label is written only
    /// once the counter exceeds 1.
    /// </summary>
    public void addToScore(int addThis)
    {
        if (!gameOver)
        {
            freeFlowCounter++;
            score += addThis * freeFlowCounter;
            scoreText.text = score.ToString();
            if (freeFlowCounter > 1)
            {
                factor.text = "X " + freeFlowCounter.ToString();
            }
        }
    }

    /// <summary>
    /// Uses the current multiplier without raising it, and never adds less than 1. For example,
    /// addThis 2 with counter 3 adds 6, and addThis 2 with counter 0 adds 1.
    /// </summary>
    public void addBonusScore(int addThis, string type)
    {
        if (!gameOver)
        {
            int add = Mathf.Max(1, addThis * freeFlowCounter);
            score += add;
            scoreText.text = score.ToString();
            // The score has already been added before this switch, so an unknown type still scores
            // but shows no text.
            switch (type)
            {
                case "smooth":
                    bonusText.text = MultiLingual.instance.translateThis("Smooth!") + "\n(+" + add + ")";
                    // Each case sets the text's alpha to 1 and raises its flag, so Update fades it
                    // out over about one second.
                    Color c = bonusText.color;
                    c.a = 1f;
                    bonusText.color = c;
                    bonusTextVisible = true;
                    break;
                // Only values 1, 2 and 4 set the text; other values keep the old text but still
                // make it visible.
                case "slalom":
                    if (addThis == 1)
                    {
                        bonus2Text.text = MultiLingual.instance.translateThis("Slalom!") + "\n(+" + add + ")";
                    }
                    else if (addThis == 2)
                    {
                        bonus2Text.text = MultiLingual.instance.translateThis("Mega slalom!") + "\n(+" + add + ")";
                    }
                    else if (addThis == 4)
                    {
                        bonus2Text.text = MultiLingual.instance.translateThis("Giga slalom!") + "\n(+" + add + ")";
                    }
                    c = bonus2Text.color;
                    c.a = 1f;
                    bonus2Text.color = c;
                    bonus2TextVisible = true;
                    break;
                case "bounce":
                    bonus2Text.text = MultiLingual.instance.translateThis("Bounce!") + "\n(+" + add + ")";
                    c = bonus2Text.color;
                    c.a = 1f;
                    bonus2Text.color = c;
                    bonus2TextVisible = true;
                    break;

            }
        }
    }

    /// <summary>
    /// Reactivation is offered only if this round has not been reactivated and the score is not
    /// zero; otherwise the game-over overlay appears. In both cases the restart hint becomes fully
    /// opaque.
    /// </summary>
    public void setGameOver()
    {
        if (!hasReactivatedBefore && score != 0)
        {
            reactivate.SetActive(true);
            GameObject.Find("ReactivateText").GetComponent<Text>().text = MultiLingual.instance.translateThis("REACTIVATE");
        }
        else
        {
            gameOverOverlay.SetActive(true);
        }

        Color c = restartText.color;
        c.a = 1f;
        restartText.color = c;
        gameOver = true;
    }

    /// <summary>
    /// Reads ScoreData through Persistence and shows its highScore. TryToSaveHighScore compares
    /// against this field.
    /// </summary>
    private void LoadHighScore()
    {
        ScoreData data = Persistence.instance.Load<ScoreData>();
        highScore = data.highScore;
        highScoreText.text = highScore + "";
    }
    public void TryToSaveHighScore()
    {
        // Saves only when the current score beats highScore, replacing the stored ScoreData with
        // one holding the new value.
        if (score > highScore)
        {
            ScoreData data = new ScoreData();
            data.highScore = score;
            Persistence.instance.Save<ScoreData>(data);
        }
    }

    private void initBackgroundPreviews()
    {
        // Each entry gives a name, six colours, a translated unlock text, an unlock kind and its
        // threshold, followed by further values passed as they stand. The first entry is the free
        // one, with threshold 0.
        backgroundList[0] = new BackgroundDef(
            "stars",
            new Color[] {
                new HexColor("#00524A").GetColor(),
                new HexColor("#FFFFA9").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.2f),
                new HexColor("#EE006F").GetColor(),
                new HexColor("#EEFF6F").GetColor(),
                new HexColor("#00404A").GetColor()
            },
            MultiLingual.instance.translateThis("") + "\n",
            "free",
            0,
            2000f,
            new Vector2(250, 250),
            false
        );
        backgroundList[1] = new BackgroundDef(
            "sushi",
            new Color[] {
                new HexColor("#FFBCA1").GetColor(),
                new HexColor("#FFBCA1").GetColorWithAlpha(0.9f),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.2f),
                new HexColor("#E73532").GetColor(),
                new HexColor("#8C3532").GetColor(),
                new HexColor("#658C52").GetColor()
            },
            MultiLingual.instance.translateThis("Play 3 games"),
            "games",
            3,
            20f,
            new Vector2(15, 15),
            true
        );
        backgroundList[2] = new BackgroundDef(
            "chocolate",
            new Color[] {
                new HexColor("#D49970").GetColor(),
                new HexColor("#B0703E").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.3f),
                new HexColor("#00A4DC").GetColor(),
                new HexColor("#00FFDC").GetColor(),
                new HexColor("#F7ADD5").GetColor()
            },
            MultiLingual.instance.translateThis("Do 25 slaloms"),
            "slalom",
            25,
            20f,
            new Vector2(15, 15),
            true
        );
        backgroundList[3] = new BackgroundDef(
            "forest",
            new Color[] {
                new HexColor("#1A2D15").GetColor(),
                new HexColor("#6EBC4C").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.3f),
                new HexColor("#AF29BF").GetColor(),
                new HexColor("#A5FF50").GetColor(),
                new HexColor("#5E9E22").GetColor()
            },
            MultiLingual.instance.translateThis("Pass by 50 balls in a row"),
            "passinarow",
            50,
            20f,
            new Vector2(15, 15),
            false
        );
        backgroundList[4] = new BackgroundDef(
            "textil",
            new Color[] {
                new HexColor("#565656").GetColor(),
                new HexColor("#2FFFB1").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.6f),
                new HexColor("#E73532").GetColor(),
                new HexColor("#8C3532").GetColor(),
                new HexColor("#658C52").GetColor()
            },
            MultiLingual.instance.translateThis("Play 200 games"),
            "games",
            200,
            20f,
            new Vector2(15, 15),
            false
        );
        backgroundList[5] = new BackgroundDef(
            "wall",
            new Color[] {
                new HexColor("#4B3D39").GetColor(),
                new HexColor("#96584A").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.2f),
                new HexColor("#FFFF00").GetColor(),
                new HexColor("#FF0000").GetColor(),
                new HexColor("#767A7A").GetColor()
            },
            MultiLingual.instance.translateThis("Reactivate 30 times"),
            "reactivate",
            30,
            20f,
            new Vector2(15, 15),
            true
        );
        backgroundList[6] = new BackgroundDef(
            "christmas",
            new Color[] {
                new HexColor("#679869").GetColor(),
                new HexColor("#378B34").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.2f),
                new HexColor("#EE006F").GetColor(),
                new HexColor("#EEFF6F").GetColor(),
                new HexColor("#87463C").GetColor()
            },
            MultiLingual.instance.translateThis("Do 80 bounces"),
            "bounce",
            80,
            20f,
            new Vector2(15, 15),
            false
        );
        backgroundList[7] = new BackgroundDef(
            "clouds",
            new Color[] {
                new HexColor("#3F8FD7").GetColor(),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.8f),
                new HexColor("#FFFFFF").GetColorWithAlpha(0.3f),
                new HexColor("#FF0000").GetColor(),
                new HexColor("#FFFF00").GetColor(),
                new HexColor("#3FB1D7").GetColor()
            },
            MultiLingual.instance.translateThis("Play 7 days in a row"),
            "days",
            7,
            300f,
            new Vector2(60, 60),
            false
        );

        // One preview is created per table slot and given its index. SetParent with
        // worldPositionStays false makes it take the container's layout rather than keep its spawn
        // position.
        GameObject previews = GameObject.Find("BackgroundPreviews");
        for (int i = 0; i < backgroundList.Length; i++)
        {
            BackgroundPreview previewController = Instantiate(backgroundPreviewPrefab, Vector2.zero, Quaternion.identity);
            previewController.buttonSetup(i);
            previewController.transform.SetParent(previews.transform, false);
        }

    }

    /// <summary>
    /// The names follow the same index order as backgroundList, so slot n in both tables describes
    /// the same background.
    /// </summary>
    private void initBackgroundObjectList()
    {
        backgroundObjectList[0] = new BackgroundObjectDef("stars", 3, 10, 30, 180, 150f, 200f, 15f, 30f, 3f, 0.5f);
        backgroundObjectList[1] = new BackgroundObjectDef("sushi", 3, 20, 20, 180, 50f, 100f, 15f, 30f, 6f, 0.5f);
        backgroundObjectList[2] = new BackgroundObjectDef("chocolate", 5, 1, 10, 180, 50f, 100f, 15f, 30f, 3f, 0.8f);
        backgroundObjectList[3] = new BackgroundObjectDef("forest", 4, 20, 20, 180, 50f, 100f, 30f, 30f, 3f, 0.8f);
        backgroundObjectList[4] = new BackgroundObjectDef("textil", 4, 1, 10, 60, 50f, 100f, 15f, 30f, 4.5f, 0.9f);
        backgroundObjectList[5] = new BackgroundObjectDef("wall", 6, 20, 20, 45, 100f, 100f, 40f, 30f, 9f, 1f);
        backgroundObjectList[6] = new BackgroundObjectDef("christmas", 4, 1, 10, 180, 50f, 100f, 15f, 30f, 3f, 0.8f);
        backgroundObjectList[7] = new BackgroundObjectDef("clouds", 5, 20, 70, 0, 150f, 200f, 15f, 30f, 5f, 0.8f);
    }

    private void initPlanetPreviews()
    {
        // Each entry gives a name, three integers, a translated unlock text, an unlock kind and
        // its threshold. The first entry is the free one, with threshold 0.
        planetList[0] = new PlanetDef("planets", 6, 1, 0, MultiLingual.instance.translateThis("") + "\n", "free", 0);
        planetList[1] = new PlanetDef("sushi", 6, 5, 0, MultiLingual.instance.translateThis("Reach a highscore of 10"), "highscore", 10);
        planetList[2] = new PlanetDef("donuts", 6, 5, 0, MultiLingual.instance.translateThis("Reach a highscore of 1000"), "highscore", 1000);
        planetList[3] = new PlanetDef("fruits", 6, 4, 0, MultiLingual.instance.translateThis("Pass by 1000 balls"), "pass", 1000);
        planetList[4] = new PlanetDef("textil", 6, 2, 0, MultiLingual.instance.translateThis("Reactivate 15 times"), "reactivate", 15);
        planetList[5] = new PlanetDef("poolBalls", 6, 6, 2, MultiLingual.instance.translateThis("Play 3 days in a row"), "days", 3);
        planetList[6] = new PlanetDef("christmas", 6, 2, 0, MultiLingual.instance.translateThis("Do 100 smooth passes"), "smooth", 100);
        planetList[7] = new PlanetDef("balls", 6, 2, 0, MultiLingual.instance.translateThis("Do 50 slaloms"), "slalom", 50);

        GameObject previews = GameObject.Find("PlanetPreviews");
        for (int i = 0; i < planetList.Length; i++)
        {
            PlanetPreview previewController = Instantiate(planetPreviewPrefab, Vector2.zero, Quaternion.identity);
            previewController.buttonSetup(i);
            // Each planet preview also gets a random starting rotation before it is placed in the
            // container.
            previewController.rotatePreviewRandomly();
            previewController.transform.SetParent(previews.transform, false);
        }
    }

    /// <summary>
    /// Fades in the text of the newly selected planet preview, found by name with the page index.
    /// If the page changed, the previous preview's text is hidden. The stored index starts at 0, so
    /// the first move away from page 0 hides page 0.
    /// </summary>
    void OnPlanetSelectionChanged(int planetID)
    {
        PlanetPreview previewController = GameObject.Find("PlanetPreview" + planetID.ToString()).GetComponent<PlanetPreview>();
        previewController.enableTextFadeIn();

        if (lastSelectedPlanetPreviewId != planetID)
        {
            PlanetPreview lastPreviewController = GameObject.Find("PlanetPreview" + lastSelectedPlanetPreviewId.ToString()).GetComponent<PlanetPreview>();
            lastPreviewController.hideText();
        }

        lastSelectedPlanetPreviewId = planetID;

    }

    /// <summary>
    /// Same steps as OnPlanetSelectionChanged, applied to the background previews and their stored
    /// index.
    /// </summary>
    void OnBackgroundSelectionChanged(int backgroundID)
    {
        BackgroundPreview previewController = GameObject.Find("BackgroundPreview" + backgroundID.ToString()).GetComponent<BackgroundPreview>();
        previewController.enableTextFadeIn();

        if (lastSelectedBackgroundPreviewId != backgroundID)
        {
            BackgroundPreview lastPreviewController = GameObject.Find("BackgroundPreview" + lastSelectedBackgroundPreviewId.ToString()).GetComponent<BackgroundPreview>();
            lastPreviewController.hideText();
        }

        lastSelectedBackgroundPreviewId = backgroundID;
    }

    /// <summary>
    /// If the rewarded ad is not ready, reactivation is granted at once, with the same steps as a
    /// finished ad. The reactivation counter goes up, statistics are saved, score and multiplier
    /// are stored, and the scene reloads.
    /// </summary>
    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
            Analytics.CustomEvent("ShowRewardedAd");
        }
        else
        {
            Scoring.instance.addToScore("reactivateCounter");
            Scoring.instance.saveScore();
            // The multiplier is taken from lastFreeFlowCounter, which Update copied from
            // freeFlowCounter on the game-over frames before this tap.
            PlayerPrefs.SetInt("lastScore", GameControl.instance.score);
            PlayerPrefs.SetInt("lastFreeFlowCounter", GameControl.instance.lastFreeFlowCounter);
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        }
    }

    /// <summary>
    /// Reloads the scene whether or not the ad can play. When it does play, the reload happens in
    /// HandleShowResultAd once the ad ends, whatever the result.
    /// </summary>
    public void ShowVideoAd()
    {
        if (Advertisement.IsReady("video"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResultAd };
            Advertisement.Show("video", options);
        }
        else
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        }
    }

    void HandleShowResultAd(ShowResult result)
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    /// <summary>
    /// Finished and Failed both grant the reactivation. Skipped deletes lastScore, so the reload
    /// below starts a fresh round.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Analytics.CustomEvent("ShowAd - Finished");
                Debug.Log("The ad was successfully shown.");
                Scoring.instance.addToScore("reactivateCounter");
                Scoring.instance.saveScore();
                PlayerPrefs.SetInt("lastScore", GameControl.instance.score);
                PlayerPrefs.SetInt("lastFreeFlowCounter", GameControl.instance.lastFreeFlowCounter);
                break;
            case ShowResult.Skipped:
                Analytics.CustomEvent("ShowAd - Skipped");
                Debug.Log("The ad was skipped before reaching the end.");
                PlayerPrefs.DeleteKey("lastScore");
                break;
            case ShowResult.Failed:
                Analytics.CustomEvent("ShowAd - Failed");
                Debug.LogError("The ad failed to be shown.");
                Scoring.instance.addToScore("reactivateCounter");
                Scoring.instance.saveScore();
                PlayerPrefs.SetInt("lastScore", GameControl.instance.score);
                PlayerPrefs.SetInt("lastFreeFlowCounter", GameControl.instance.lastFreeFlowCounter);
                break;
        }

        // Runs for every result, so the scene always reloads after the rewarded ad.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    /// <summary>
    /// Every four seconds, cross-fades between the two how-to overlays. The fading overlay's alpha
    /// moves by deltaTime / 1.5, about 1.5 seconds from 1 to 0, and the other overlay gets 1 minus
    /// that value. When the limit is reached, the phase switches and the timer resets. The fade
    /// waits while the round has started or the menu canvas is enabled, but the timer keeps
    /// running.
    /// </summary>
    private void shiftHowTo()
    {
        howToTimeElapsed += Time.deltaTime;
        if (howToTimeElapsed >= 4)
        {
            bool activeHowToFull = false;
            float currentTransparency = 0f;
            float howtoOverlayTransparency = 0f;
            if (activeHowTo == 1)
            {
                Graphic graphic = howtoOverlay.GetComponentInChildren<Graphic>();
                // The current alpha is read from the first Graphic under howtoOverlay, on the
                // assumption that all its graphics share the alpha set by ChangeTransparency.
                howtoOverlayTransparency = graphic.color.a;
                if (howtoOverlayTransparency <= 0)
                {
                    currentTransparency = 0f;
                    activeHowToFull = true;
                    activeHowTo = 2;
                    howToTimeElapsed = 0;
                }
                else
                {
                    currentTransparency = howtoOverlayTransparency;
                }

                if (!instance.gameStarted && !activeHowToFull && !GameObject.Find("MenuCanvas").GetComponent<Canvas>().enabled)
                {
                    currentTransparency -= Time.deltaTime / 1.5f;
                    ChangeTransparency(howtoOverlay, currentTransparency);
                    ChangeTransparency(howtoOverlay2, 1 - currentTransparency);

                }
            }
            else
            {
                Graphic graphic = howtoOverlay.GetComponentInChildren<Graphic>();
                howtoOverlayTransparency = graphic.color.a;
                // The second phase ends when howtoOverlay is fully opaque again, which returns the
                // rotation to phase 1.
                if (howtoOverlayTransparency >= 1)
                {
                    currentTransparency = 1f;
                    activeHowToFull = true;
                    activeHowTo = 1;
                    howToTimeElapsed = 0;
                }
                else
                {
                    currentTransparency = howtoOverlayTransparency;
                }

                if (!instance.gameStarted && !activeHowToFull && !GameObject.Find("MenuCanvas").GetComponent<Canvas>().enabled)
                {
                    currentTransparency += Time.deltaTime / 1.5f;
                    ChangeTransparency(howtoOverlay, currentTransparency);
                    ChangeTransparency(howtoOverlay2, 1 - currentTransparency);
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The how-to rotation runs before the early return below, so it keeps going while the
        // canvas is pressed.
        shiftHowTo();
        // Once a purchase flag exists, the purchase and restore buttons are hidden.
        // GameObject.Find does not return inactive objects, so this runs only while Purchase is
        // still active.
        if (GameObject.Find("Purchase") != null && PlayerPrefs.HasKey("purchased"))
        {
            GameObject.Find("Purchase").SetActive(false);
            GameObject.Find("Restore").SetActive(false);
        }

        // Holding the mouse over the UI canvas skips the rest of the frame, including the start
        // grace timer, the game-over countdown and the text fades.
        if (Input.GetMouseButton(0))
        {
            if (hoverdObject.name == "Canvas")
            {
                return;
            }
        }

        startTimeElapsed += Time.deltaTime;

        if (startTimeElapsed >= 0.3f)
        {
            if (gameOver)
            {
                // The score is sorted into a bracket for analytics. For example, 75 gives
                // "51-100", 1000 gives "501-1000" and 10001 gives ">10000".
                if (!scoreSaved)
                {
                    string scoreBracket = string.Empty;
                    if (score < 11)
                    {
                        scoreBracket = "0-10";
                    }
                    else if (score < 51)
                    {
                        scoreBracket = "11-50";
                    }
                    else if (score < 101)
                    {
                        scoreBracket = "51-100";
                    }
                    else if (score < 251)
                    {
                        scoreBracket = "101-250";
                    }
                    else if (score < 501)
                    {
                        scoreBracket = "251-500";
                    }
                    else if (score < 1001)
                    {
                        scoreBracket = "501-1000";
                    }
                    else if (score < 5001)
                    {
                        scoreBracket = "1001-5000";
                    }
                    else if (score < 10001)
                    {
                        scoreBracket = "5001-10000";
                    }
                    else
                    {
                        scoreBracket = ">10000";
                    }

                    Analytics.CustomEvent("gameOver", new Dictionary<string, object>
                  {
                    { "score", scoreBracket }
                  });
                    scoreSaved = true;
                    // highScore is updated before saveScore, so the total score and the new high
                    // score are written in one save.
                    Scoring.instance.setScore("totalScore", score);

                    if (score > Scoring.instance.highScore)
                    {
                        Scoring.instance.highScore = score;
                    }
                    Scoring.instance.saveScore();
                }
                timeElapsed += Time.deltaTime;
                // Counts down from 6. For example, timeElapsed 2.3 gives 3. The value is 0 while
                // elapsed is above 5 and at most 6; then the reactivate option is hidden and the
                // hover name cleared, so a tap counts as a restart.
                int remainingTime = Mathf.FloorToInt(6f - timeElapsed);

                if (remainingTime == 0)
                {
                    hoverdObject.name = string.Empty;
                    reactivate.SetActive(false);
                }
                reactivateCounter.text = remainingTime.ToString();

                factor.text = string.Empty;
                // Keeps the final multiplier so that a reactivation can store it. freeFlowCounter
                // itself stays unchanged after game over.
                lastFreeFlowCounter = freeFlowCounter;

                bonusText.text = string.Empty;
                bonus2Text.text = string.Empty;

                //Restart Game for Users that dont have bought the app
                if (Input.GetMouseButtonDown(0) && (hoverdObject.name == string.Empty || hoverdObject.name == "GameOver"))
                {
                    if (PlayerPrefs.GetInt("purchased") == 0)
                    {
                        int adCounter = PlayerPrefs.GetInt("AdCounter");
                        int adPlanetCounter = PlayerPrefs.GetInt("AdPlanetCounter");

                        if (adCounter > 2 && adPlanetCounter > 50 && Random.value > 0.5 && score >= 5)
                        {
                            PlayerPrefs.DeleteKey("AdCounter");
                            PlayerPrefs.DeleteKey("AdPlanetCounter");
                            ShowVideoAd();
                        }
                        else
                        {
                            adCounter++;
                            PlayerPrefs.SetInt("AdCounter", adCounter);
                            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
                        }
                    }
                }

                //Restart Game for Users that already bought
                if (Input.GetMouseButtonDown(0) && (hoverdObject.name == string.Empty || hoverdObject.name == "GameOver"))
                {
                    if (PlayerPrefs.GetInt("purchased") == 1)
                    {
                        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
                    }
                }

                // Reactivation is allowed only while the menu is closed. It leads to a scene
                // reload through ShowRewardedAd.
                if (Input.GetMouseButtonDown(0) && hoverdObject.name == "Reactivate" && !menuActive)
                {
                    ShowRewardedAd();
                }
            }
            else
            {

                // Opens the menu on the planets tab while the pointer is held on the menu button.
                // menuActive stops this from running again on later frames. Planets is tinted as
                // the active tab and the other two tabs in white, TopIn plays at double speed, and
                // the return skips the rest of this branch.
                if (Input.GetMouseButton(0) && hoverdObject.name == "OpenMenu" && !gameStarted && !menuActive)
                {
                    menuActive = true;
                    Canvas menuCanvas = GameObject.Find("MenuCanvas").GetComponent<Canvas>();

                    menuCanvas.transform.Find("ScrollViewBackgrounds").gameObject.SetActive(false);
                    menuCanvas.transform.Find("VideoCanvas").gameObject.SetActive(false);
                    menuCanvas.transform.Find("Video Player").gameObject.SetActive(false);
                    menuCanvas.transform.Find("ScrollViewPlanets").gameObject.SetActive(true);

                    Button planetsButton = menuCanvas.transform.Find("Planets").gameObject.GetComponent<Button>();
                    Button backgroundButton = menuCanvas.transform.Find("Backgrounds").gameObject.GetComponent<Button>();
                    Button tutorialVideoButton = menuCanvas.transform.Find("TutorialVideo").gameObject.GetComponent<Button>();

                    ColorBlock tabColorBlock = planetsButton.colors;
                    tabColorBlock.normalColor = new Color(255f, 242f, 0, 255f);
                    tabColorBlock.highlightedColor = new Color(255f, 242f, 0, 255f);
                    tabColorBlock.colorMultiplier = 1f;
                    planetsButton.colors = tabColorBlock;

                    tabColorBlock.normalColor = new Color(255f, 255f, 255f, 255f);
                    tabColorBlock.highlightedColor = new Color(255f, 255f, 255f, 255f);
                    backgroundButton.colors = tabColorBlock;

                    tutorialVideoButton.colors = tabColorBlock;

                    GameObject.Find("MenuCanvas").GetComponent<Canvas>().enabled = true;
                    Animation animation = menuCanvas.GetComponent<Animation>();
                    animation["TopIn"].speed = 2;
                    animation.Play("TopIn");

                    fadeOutGameObjects = true;
                    return;
                }
                else if (Input.GetMouseButton(0) && hoverdObject.name == "Purchase" && !gameStarted)
                {
                    // The Purchaser component is looked up on this GameObject. Without it, the
                    // press does nothing, but the frame still returns early.
                    if (GetComponent<Purchaser>() != null)
                    {
                        if (!onPurchasePressed)
                        {
                            print("Purchase now");
                            onPurchasePressed = true;
                            GetComponent<Purchaser>().BuyNonConsumable();
                        }
                    }
                    return;
                }
                else if (Input.GetMouseButton(0) && hoverdObject.name == "Restore" && !gameStarted)
                {
                    if (GetComponent<Purchaser>() != null)
                    {
                        if (!onRestorePurchasePressed)
                        {
                            print("Restore now");
                            onRestorePurchasePressed = true;
                            GetComponent<Purchaser>().RestorePurchases();
                        }
                    }
                    return;
                }
                else if (Input.GetMouseButtonUp(0) && !gameStarted)
                {
                    onPurchasePressed = false;
                    onRestorePurchasePressed = false;
                }
                else
                {
                    //Game toucht pressed and game not started yet
                    if (Input.GetMouseButtonDown(0))
                    {
                        // Any tap outside the buttons above marks the round as pre-started, unless
                        // the menu is open.
                        if (!menuActive)
                        {
                            gamePreStarted = true;
                        }
                    }

                    // Starts the round once per scene load: on a fresh round when the hero has
                    // been fired, or again after a reactivation because restarted is true. The
                    // camera follows the hero, an explosion the size of the start planet replaces
                    // it, gravity starts off, and the game count goes up, also on a resumed round.
                    if (fireHero && (!gameStarted || restarted))
                    {
                        if (!menuActive)
                        {
                            mainCamera.changeTarget(hero.transform);
                            GameObject startPlanet = GameObject.Find("StartPlanet");
                            GameObject explosion = Instantiate(rockHitPrefab, new Vector3(0, 0, 0), Quaternion.identity);
                            explosion.transform.localScale = new Vector3(8, 8, 8);
                            startPlanet.SetActive(false);
                            gameStarted = true;
                            restarted = false;
                            
                            //GravityReversed
                            invertedControls = true;
                            isGravityEnabled = false;
                            Scoring.instance.addToScore("totalNumberOfGames");

                            // Tracks consecutive play days by calendar date. A count of 0 first
                            // becomes 1. If the last play was yesterday, the count goes up; for
                            // example, Monday then Tuesday gives Days == 1. A gap of more days
                            // sets it to 0. A second round on the same day changes nothing.
                            System.DateTime today = System.DateTime.Today;
                            if(Scoring.instance.playedDaysInARow == 0) {
                                Scoring.instance.setScore("playedDaysInARow", 1);
                            }
                            if (today != Scoring.instance.lastTimePlayed)
                            {
                                if ((today - Scoring.instance.lastTimePlayed).Days == 1)
                                {
                                    Scoring.instance.addToScore("playedDaysInARow");
                                }
                                else
                                {
                                    Scoring.instance.setScore("playedDaysInARow", 0);
                                }
                                Scoring.instance.lastTimePlayed = System.DateTime.Today;
                            }
                        }
                    }


                    // Holding the mouse switches gravity off and releasing it switches gravity on,
                    // as the how-to texts say. Each branch acts only on the frame where the state
                    // actually changes.
                    if (fireHero && Input.GetMouseButton(0) && isGravityEnabled)
                    {
                        if (!menuActive)
                        {
                            invertedControls = true; //Gravity Inversion 
                            isGravityEnabled = false;
                        }

                    }
                    else if (fireHero && !Input.GetMouseButton(0) && !isGravityEnabled)
                    {
                        invertedControls = true;
                        isGravityEnabled = true;

                    }

                    // While the multiplier is at least 1, the factor text's alpha moves by 1 per
                    // second between 0.2 and 1, so one fade takes about 0.8 seconds. At 0 the text
                    // is cleared.
                    if (freeFlowCounter >= 1)
                    {
                        Color c = factor.color;
                        c.a = factor.color.a + fadeInOutFlag * (1f * Time.deltaTime);
                        factor.color = c;
                        if (c.a <= 0.2f)
                        {
                            fadeInOutFlag = 1;
                        }
                        else if (c.a >= 1)
                        {
                            fadeInOutFlag = -1;
                        }
                    }
                    else
                    {
                        factor.text = string.Empty;
                    }
                }
            }

            // The bonus fades run both during play and after game over, since they sit outside the
            // gameOver branch.
            if (bonusTextVisible)
            {
                Color c = bonusText.color;
                c.a = bonusText.color.a - 1f * Time.deltaTime;
                bonusText.color = c;
                if (c.a <= 0)
                {
                    bonusTextVisible = false;
                }
            }

            if (bonus2TextVisible)
            {
                Color c = bonus2Text.color;
                c.a = bonus2Text.color.a - 1f * Time.deltaTime;
                bonus2Text.color = c;
                if (c.a <= 0)
                {
                    bonus2TextVisible = false;
                }
            }
        }
    }

    /// <summary>
    /// Sets one alpha on every Graphic under the given object, and on each Selectable's normal
    /// tint, so buttons fade along with their images and texts. GetComponentsInChildren without
    /// arguments leaves inactive children unchanged.
    /// </summary>
    private void ChangeTransparency(GameObject gameObject, float transparency)
    {
        Graphic[] gc = gameObject.GetComponentsInChildren<Graphic>();

        foreach (Graphic g in gc)
        {
            Color c = g.color;
            c.a = transparency;
            g.color = c;
        }

        Selectable[] selectables = gameObject.GetComponentsInChildren<Selectable>();

        foreach (Selectable selectable in selectables)
        {
            ColorBlock tintColor = selectable.colors;
            tintColor.normalColor = new Color(tintColor.normalColor.r, tintColor.normalColor.g, tintColor.normalColor.b, transparency);
            selectable.colors = tintColor;
        }
    }

    /// <summary>
    /// Called from the hint alert's Yes button. It saves first, which persists the hintShown flag.
    /// It then opens the menu like the menu button does, but on the video tab, with the tutorial
    /// tab tinted as active and the planets and backgrounds tabs in white.
    /// </summary>
    private void showHelpVideo()
    {
        Scoring.instance.saveScore();
        menuActive = true;
        Canvas menuCanvas = GameObject.Find("MenuCanvas").GetComponent<Canvas>();

        menuCanvas.transform.Find("ScrollViewBackgrounds").gameObject.SetActive(false);
        menuCanvas.transform.Find("ScrollViewPlanets").gameObject.SetActive(false);
        menuCanvas.transform.Find("VideoCanvas").gameObject.SetActive(true);
        menuCanvas.transform.Find("Video Player").gameObject.SetActive(true);
        menuCanvas.transform.Find("VideoBackground").gameObject.SetActive(true);
        

        Button planetsButton = menuCanvas.transform.Find("Planets").gameObject.GetComponent<Button>();
        Button backgroundButton = menuCanvas.transform.Find("Backgrounds").gameObject.GetComponent<Button>();
        Button tutorialVideoButton = menuCanvas.transform.Find("TutorialVideo").gameObject.GetComponent<Button>();

        ColorBlock tabColorBlock = planetsButton.colors;
        tabColorBlock.normalColor = new Color(255f, 242f, 0, 255f);
        tabColorBlock.highlightedColor = new Color(255f, 242f, 0, 255f);
        tabColorBlock.colorMultiplier = 1f;
        tutorialVideoButton.colors = tabColorBlock;

        tabColorBlock.normalColor = new Color(255f, 255f, 255f, 255f);
        tabColorBlock.highlightedColor = new Color(255f, 255f, 255f, 255f);
        backgroundButton.colors = tabColorBlock;

        planetsButton.colors = tabColorBlock;

        // Enables the canvas and plays TopIn at double speed, as when the menu opens.
        // fadeOutGameObjects is then raised for whatever reads it.
        GameObject.Find("MenuCanvas").GetComponent<Canvas>().enabled = true;
        Animation animation = menuCanvas.GetComponent<Animation>();
        animation["TopIn"].speed = 2;
        animation.Play("TopIn");

        fadeOutGameObjects = true;
    }

}
