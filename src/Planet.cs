/*
 * Scores a planet as the hero passes it and offers setup helpers for placement, scale and sprite.
 * Each frame, once the hero's x reaches the planet's x plus scoreOffset, the planet counts itself
 * once. It bumps the pass and ad counters and, if the hero did not touch it, adds a point and
 * appends A (hero below) or B (hero above) to the shared slalom history. Two equal letters in a
 * row, or a pass with contact, clear that history. Exact alternating histories of 3, 6 and 12
 * letters earn slalom bonuses of 1, 2 and 4. Orbit reads and resets the two collision fields.
 */
using UnityEngine;

public class Planet : MonoBehaviour {
	private float scoreOffset;
	/// <summary>
	/// Set on the first qualifying frame, so the scoring block runs at most once per planet.
	/// </summary>
	public bool planetCounted;
	public bool hasCollidedWithHero;
	/// <summary>
	/// Holds 0 after Orbit's exit, 1 after Orbit's entry, and 2 once the hero touches the planet
	/// without gravity.
	/// </summary>
	public int hasCollidedWithHeroWithoutGravity;
	private GameObject myHero;

	// Use this for initialization
	void Start () {	
		myHero = GameControl.instance.hero;
	}
	
	// Update is called once per frame
	void Update () {
		var distanceToHeroX = myHero.transform.position.x - transform.position.x;
		var distanceToHeroY = myHero.transform.position.y - transform.position.y;
		
		if ( !GameControl.instance.gameOver && distanceToHeroX >= scoreOffset && !planetCounted) {
			planetCounted = true;	

			Scoring.instance.addToScore("travelledPlanets");		

			// GetInt returns 0 for a missing key, so the first pass stores 1.
			int adCounter = PlayerPrefs.GetInt("AdPlanetCounter");
			PlayerPrefs.SetInt("AdPlanetCounter", adCounter + 1);
			
			if(!hasCollidedWithHero) 
			{
				GameControl.instance.addToScore(1);

				var localStreak = GameControl.instance.freeFlowCounter;
				if(localStreak > Scoring.instance.maxPassedPlanets)
				{
					Scoring.instance.setScore("maxPassedPlanets", localStreak);
				}		

				var historyString = GameControl.instance.slalomHistory;	
				if(distanceToHeroY < 0) // going under...
				{
					historyString += "A";
				}
				else // going over...
				{
					historyString += "B";
				}		 

				// For example "ABA" plus "A" gives "ABAA", which is cleared entirely, so the next
				// clean pass starts a new run.
				if(historyString.EndsWith("AA")|| historyString.EndsWith("BB"))
				{
					historyString = string.Empty;
				}

				GameControl.instance.slalomHistory = historyString;
			}
			else 
			{
				GameControl.instance.slalomHistory = string.Empty;
			}
		
			// Exact matches only: after the 3-letter bonus the history keeps growing, "ABABAB"
			// pays again without being cleared, and the run is only cleared at 12 letters.
			if(GameControl.instance.slalomHistory.Equals("ABABABABABAB") || GameControl.instance.slalomHistory.Equals("BABABABABABA"))
			{
				GameControl.instance.addBonusScore(4, "slalom");
				GameControl.instance.slalomHistory = string.Empty;

				Scoring.instance.addToScore("slalomCounter");
				Scoring.instance.addToScore("gigaSlalomCounter");	
			}
			else if(GameControl.instance.slalomHistory.Equals("ABABAB") || GameControl.instance.slalomHistory.Equals("BABABA"))
			{
				GameControl.instance.addBonusScore(2, "slalom");

				Scoring.instance.addToScore("slalomCounter");
				Scoring.instance.addToScore("megaSlalomCounter");				
			}
			else if(GameControl.instance.slalomHistory.Equals("ABA") || GameControl.instance.slalomHistory.Equals("BAB")) 
			{
				GameControl.instance.addBonusScore(1, "slalom");
				Scoring.instance.addToScore("slalomCounter");	
			}	
		}
	}

	public void setOrbitMagnitude(float magnitude)
	{
		// Returns the first PointEffector2D in this object or its children, the Orbit ring.
		var orbit = GetComponentInChildren<PointEffector2D>();
		orbit.forceMagnitude = magnitude;

	}

	public void setPlanetPosition(float xPosition, float yPosition) {

		transform.position = new Vector2(xPosition, yPosition);
	}

	public float getCurrentPlanetSize() {
		// SpriteRenderer.bounds is a world-space box, so this width includes the planet's scale
		// and grows with its rotation.
		return transform.Find("Thing").GetComponent<SpriteRenderer>().bounds.size.x;
	}

	public void setPlanetScale(float scale) {
		transform.localScale = new Vector3 (scale, scale, scale);
		setOrbitMagnitude(GameControl.instance.magnitudeBase * (scale * scale));
	}

	public void setOrbitRatio(float ratio) {
		// x and y become 0.2 × ratio while z keeps ratio: a ratio of 5 gives (1, 1, 5) for the
		// body and (5, 5, 5) for the ring.
		transform.Find ("Thing").gameObject.transform.localScale = new Vector3 (ratio - ratio / 1.25f, ratio - ratio / 1.25f, ratio);
		transform.Find ("Orbit").gameObject.transform.localScale = new Vector3 (ratio, ratio, ratio);
	}

	public void rotatePlanetRandomly()
	{
		// The integer overload of Random.Range excludes its upper bound, giving 0 to 179 degrees.
		transform.Rotate(0, 0, Random.Range(0,180));
	}

	public void switchPlanetImage(int planetId)
	{
		int currentPlanetId = 0;
		if(PlayerPrefs.HasKey("planets")) {
			currentPlanetId = PlayerPrefs.GetInt("planets");	
		}
		string currentPlanetSetName = GameControl.instance.planetList[currentPlanetId].getPlanetName();
		// Loads "planets/<set name>/planet<id>"; the cast yields null when no such sprite exists.
		transform.Find("Thing").gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load("planets/" + currentPlanetSetName +"/planet" + planetId, typeof(Sprite)) as Sprite;	
	}	

	public void setPlanetImage(string planetName)
	{
		transform.Find("Thing").gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load(planetName, typeof(Sprite)) as Sprite;	
	}	
}
