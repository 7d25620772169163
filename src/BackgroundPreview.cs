/*
 * Builds one background tile in a preview list and starts the game with that background.
 * buttonSetup must run first. It fills infoText, picks the preview image, checks the background's
 * unlock target against Scoring, and dims the tile if it is locked. Start wires the button to
 * TaskOnClick. For unlocked tiles only, TaskOnClick marks the background as chosen, saves scores,
 * stores its index under the "background" PlayerPrefs key and loads the "Gravity" scene. Outside
 * callers use hideText and enableTextFadeIn to switch the fade that Update runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class BackgroundPreview : MonoBehaviour
{

    int buttonID;
    string backgroundName;
    int previewId;
    bool textFadeIn;
    Text infoText;
    float fadeInPrecount;

    /// <summary>
    /// Only buttonSetup sets this. While it is false, TaskOnClick does nothing.
    /// </summary>
    bool goalAchieved;

    // Use this for initialization
    void Start()
    {
        Button myButton = GetComponent<Button>();
        myButton.onClick.AddListener(TaskOnClick);
    }

    void Update()
    {
        // The fade has two phases. fadeInPrecount rises 1.5 per second, so the text stays
        // invisible for about 0.67 s. Then alpha rises 0.5 per second and reaches full opacity
        // about 2 s later.
        if (textFadeIn)
        {
            if (fadeInPrecount >= 1)
            {
                Color tempColor = infoText.color;
                tempColor.a += 0.5f * Time.deltaTime;
                infoText.color = tempColor;
                // Early complete if alpha is reached 1
                if (tempColor.a >= 1)
                {
                    textFadeIn = false;
                }
            }
            else
            {
                fadeInPrecount += 1.5f * Time.deltaTime;
            }
        }
    }

    /// <summary>
    /// Id indexes GameControl.instance.backgroundList and is also built into the GameObject name,
    /// which the badge lookup below depends on.
    /// </summary>
    public void buttonSetup(int Id)
    {
        buttonID = Id;
        backgroundName = GameControl.instance.backgroundList[Id].getBackgroundName();
        name = "BackgroundPreview" + Id;

        string targetType = GameControl.instance.backgroundList[Id].getTargetType();
        int targetGoal = GameControl.instance.backgroundList[Id].getTargetGoal();

        // setup text
        infoText = GetComponentInChildren<Text>();

        Image[] imgList = GetComponentsInChildren<Image>();
        // The fallback is the first Image found, which may be this object's own. The loop replaces
        // it with the last Image named "image". At least one Image must exist.
        Image myImage = imgList[0];

        for(int i = 0; i < imgList.Length; i++)
        {
            if(imgList[i].name == "image")
            {
                myImage = imgList[i];
            }
        }

        // setup preview image
        myImage.sprite = Resources.Load("backgrounds/" + backgroundName + "/backgroundpreview", typeof(Sprite)) as Sprite;
        // setup transparency-layer

        float targetStat = 0f;

        // Selects the Scoring counter that the target type refers to; "highspeed" and "speed" both
        // read maxSpeed. "free" unlocks with no counter. An unrecognized type leaves goalAchieved
        // false, so the tile stays locked.
        switch (targetType)
        {
            case "free":
                goalAchieved = true;
                break;
            case "slalom":
                targetStat = Scoring.instance.slalomCounter;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "megaslalom":
                targetStat = Scoring.instance.megaSlalomCounter;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "gigaslalom":
                targetStat = Scoring.instance.gigaSlalomCounter;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "days":
                targetStat = Scoring.instance.maxPlayedDaysInARow;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;

                }
                break;
            case "reactivate":
                targetStat = Scoring.instance.reactivateCounter;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;

                }
                break;
            case "smooth":
                targetStat = Scoring.instance.smoothCounter;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;

                }
                break;
            case "bounce":
                targetStat = Scoring.instance.bounceCounter;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "pass":
                targetStat = Scoring.instance.travelledPlanets;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "passinarow":
                targetStat = Scoring.instance.maxPassedPlanets;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "highspeed":
                targetStat = Scoring.instance.maxSpeed;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "speed":
                targetStat = Scoring.instance.maxSpeed;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "games":
                targetStat = Scoring.instance.totalNumberOfGames;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
            case "highscore":
                targetStat = Scoring.instance.highScore;
                if (targetStat >= targetGoal)
                {
                    goalAchieved = true;
                }
                break;
        }

        // Locked tiles get 0.3 alpha. For unlocked tiles the stored achievement works as a
        // counter: 0 to 5 while the tile is unselected, 6 after TaskOnClick. Example: the first
        // unlocked view reads 0, stores 1, raises hasNewAssetsUnlocked and shows the badge. At 5
        // it stops incrementing and stops raising the flag, but still shows the badge. At 6 this
        // whole block is skipped.
        if (!goalAchieved)
        {
            Color tempCol = myImage.color;
            tempCol.a = 0.3f;
            myImage.color = tempCol;
        } else
        {
            int tempNewAchievement = Scoring.instance.getAchievement("background", backgroundName);
            if (tempNewAchievement <= 5)
            {
                // if background is selectable
                if (targetType != "free")
                {
                    if (tempNewAchievement <= 4)
                    {
                        GameControl.instance.hasNewAssetsUnlocked = true;
                        tempNewAchievement += 1;
                    }

                    GameControl.instance.hasUnusedBackgrounds = true;

                    // background is selectable, but never played yet
                    GameObject.Find("BackgroundPreview" + buttonID).transform.Find("InfoBadge").gameObject.SetActive(true);
                }

                Scoring.instance.setAchievement("background", backgroundName, tempNewAchievement);
            }
        }

        infoText.text = GameControl.instance.backgroundList[Id].getBackgroundInfoText();

        // append target/achievement to text
        if (targetType != "free")
        {
            // Appends progress such as "(3 / 10)". The counters are ints held in a float, so they
            // print as whole numbers.
            infoText.text += "\n<b>(" + targetStat + " / " + targetGoal + ")</b>";
        }
        
        // Only the first tile's text starts out visible. The others stay hidden until
        // enableTextFadeIn.
        if (Id != 0)
        {
            hideText();
        }
    }

    void TaskOnClick()
    {
        if (goalAchieved)
        {
            // 6 is above the threshold of 5 checked in buttonSetup, so the badge and counting stop
            // for this background. Saving here stores that before the scene changes.
            Scoring.instance.setAchievement("background", backgroundName, 6);
            Scoring.instance.saveScore();
            // Hero.Start reads this key to pick its trail colors.
            PlayerPrefs.SetInt("background", buttonID);
            SceneManager.LoadScene("Gravity");
        }
    }

    public void hideText()
    {
        Color tempColor = infoText.color;
        tempColor.a = 0f;
        infoText.color = tempColor;
        // Clearing the flag stops any fade in progress from raising alpha again.
        textFadeIn = false;
        infoText.enabled = false;
    }

    public void enableTextFadeIn()
    {
        infoText.enabled = true;
        Color tempColor = infoText.color;
        tempColor.a = 0f;
        infoText.color = tempColor;
        fadeInPrecount = 0;
        textFadeIn = true;
    }
}
