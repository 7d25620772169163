/*
 * Runs one tile in the planet-set list. buttonSetup(Id) must run before any click or text call,
 * because it fills the set data and infoText. It shows a random sprite from the set and compares
 * the matching Scoring statistic with the set's goal. A locked tile is dimmed. An unlocked one
 * moves its achievement level forward and can raise the new-asset and unused-planet flags and show
 * an "InfoBadge". Clicking an unlocked tile marks it used, saves, stores the choice under
 * PlayerPrefs "planets" and reloads "Gravity". hideText and enableTextFadeIn control a fade that
 * Update carries out after a short delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlanetPreview : MonoBehaviour 
{
	private int buttonID;
	private string planetSetName;
	private int previewId;
	private int numberOfPlanets;

	private bool textFadeIn = false;
	private Text infoText;
	/// <summary>
	/// Rises at 1.5 per second to 1, a delay of about 0.67 s before the alpha starts to climb.
	/// </summary>
	private float fadeInPrecount = 0;
	private bool goalAchieved = false;

	// Use this for initialization
	void Start () {
		Button btn = GetComponent<Button>();
		btn.onClick.AddListener(TaskOnClick);
	}
	
	// Update is called once per frame
	void Update () {
		if(textFadeIn)
		{
			if(fadeInPrecount >= 1.0f)
			{
				Color objectColor = infoText.color;
				// At 0.5 per second the text reaches full alpha about 2 s after the delay.
				objectColor.a += 0.5f * Time.deltaTime;
				infoText.color = objectColor;

				if (objectColor.a >= 1.0f)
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

	public void buttonSetup(int Id)
	{
		buttonID = Id;
		planetSetName = GameControl.instance.planetList[Id].getPlanetName();
		previewId = GameControl.instance.planetList[Id].getPreviewId();

		numberOfPlanets = GameControl.instance.planetList[Id].getNumberOfPlanets();

		Image[] allImagesOfChilds = GetComponentsInChildren<Image>();
		
		// Falls back to the first child Image; if several are named "image", the last one wins.
		Image planetImage = allImagesOfChilds[0];
		for (int i = 0; i < allImagesOfChilds.Length; i++)
		{
			if(allImagesOfChilds[i].name == "image") {
				planetImage = allImagesOfChilds[i];
			}
		}

		// The integer Random.Range excludes its upper bound, so a set with 4 planets picks planet1
		// to planet4.
		planetImage.sprite = Resources.Load("planets/" + planetSetName +"/planet" + Random.Range(1,(numberOfPlanets + 1)), typeof(Sprite)) as Sprite;
		this.name = "PlanetPreview" + Id;

		string type = GameControl.instance.planetList[Id].getTargetType();
		int goal = GameControl.instance.planetList[Id].getTargetGoal();
		infoText = GetComponentInChildren<Text>();
		float currentProgress = 0;

		// An unlisted type leaves goalAchieved false and progress 0; "highspeed" and "speed" both
		// compare maxSpeed.
		switch(type)
		{
			case "free": goalAchieved = true;
			break;
			case "slalom": currentProgress = Scoring.instance.slalomCounter;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "megaslalom": currentProgress = Scoring.instance.megaSlalomCounter;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "gigaslalom": currentProgress = Scoring.instance.gigaSlalomCounter;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "days": currentProgress = Scoring.instance.maxPlayedDaysInARow;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "reactivate": currentProgress = Scoring.instance.reactivateCounter;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "smooth": currentProgress = Scoring.instance.smoothCounter;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "bounce": currentProgress = Scoring.instance.bounceCounter;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "pass": currentProgress = Scoring.instance.travelledPlanets;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "passinarow": currentProgress = Scoring.instance.maxPassedPlanets;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "highspeed": currentProgress = Scoring.instance.maxSpeed;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "speed": currentProgress = Scoring.instance.maxSpeed;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "games": currentProgress = Scoring.instance.totalNumberOfGames;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
			case "highscore": currentProgress = Scoring.instance.highScore;
				if(currentProgress >= goal) {
					goalAchieved = true;
				} 
			break;
		}

		if(!goalAchieved)
		{
			Color objectColor = planetImage.color;
			objectColor.a = 0.3f;
			planetImage.color = objectColor;
		}
		else
		{			
			// Level 4 raises the new-asset flag and is stored as 5. At level 5 the badge still
			// shows but nothing new is flagged. After a click, level 6 skips this block entirely.
			int achievementLevel = Scoring.instance.getAchievement("planet", planetSetName);		
			if(achievementLevel <= 5) 
			{
				if(type != "free") // the free one is default. no special effect needed
				{
					if(achievementLevel <= 4) {
						GameControl.instance.hasNewAssetsUnlocked = true;
						achievementLevel++;
					}
					GameControl.instance.hasUnusedPlanets = true;
					// Finds this tile again by the name set a few lines above, so that assignment
					// must come first.
					GameObject.Find("PlanetPreview" + buttonID).transform.Find("InfoBadge").gameObject.SetActive(true);
				}
				Scoring.instance.setAchievement("planet", planetSetName, achievementLevel);
			}			
		}

		infoText.text = GameControl.instance.planetList[Id].getPlanetInfoText();	
		if(type != "free") 	
		{
			// The progress is a float, so it prints like "(3 / 5)".
			infoText.text += "\n<b>(" + currentProgress + " / " + goal +")</b>";
		}

		if(Id != 0) //only the first preview has text enabled on init
		{
			hideText();
		}
	}

	void TaskOnClick()
	{
		if(goalAchieved)
		{
			// Level 6 makes later setups skip the badge and flag branch.
			Scoring.instance.setAchievement("planet", planetSetName, 6); // item is now used and not new anymore
			Scoring.instance.saveScore();
			PlayerPrefs.SetInt("planets", buttonID);
			SceneManager.LoadScene("Gravity");
		}
	}

	public void rotatePreviewRandomly()
	{
		Image planet = this.GetComponentInChildren<Image>();
		float angle = Random.Range(0,360);
		planet.transform.Rotate(0,0,angle);
	}
	public void hideText() {
		// Also stops any fade in progress, so a hidden text stays hidden.
		infoText.enabled = false;
		Color objectColor = infoText.color;
		objectColor.a = 0f;
		infoText.color = objectColor;
		textFadeIn = false;
	}

	public void enableTextFadeIn()
	{
		infoText.enabled = true;
		Color objectColor = infoText.color;
		objectColor.a = 0f;
		infoText.color = objectColor;
		// Resetting the delay lets each call restart the full wait and fade.
		fadeInPrecount = 0;
		textFadeIn = true;
	}
}
