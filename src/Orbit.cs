/*
 * Drives a planet's ring, a PointEffector2D whose force and transparency follow the gravity and
 * inverted-controls flags in GameControl. When the two flags are equal the force is made positive
 * and the ring drawn at half alpha; otherwise the force becomes the planet's scaled magnitude at
 * full alpha. The trigger callbacks follow one hero pass. Entry records the hero's x and resets
 * the parent Planet's flags, each stay frame keeps the closest distance, and exit awards "smooth"
 * and "bounce" bonuses, then clears the flags and returns the camera to the hero.
 */
using UnityEngine;

public class Orbit : MonoBehaviour 
{
	private PointEffector2D pe;
	private float minDistance;

	private Planet myParent;
	
	private float entryXPosition;

	private GameObject myHero;
	private CameraScript mainCamera;

	void Start() {
		myHero = GameControl.instance.hero;
		mainCamera = GameControl.instance.mainCamera;

		pe = GetComponent<PointEffector2D>();

		// A missing key falls back to background 0; a saved id outside backgroundList throws.
		int currentBackgroundId = 0;
		if(PlayerPrefs.HasKey("background")) {
			currentBackgroundId = PlayerPrefs.GetInt("background");	
		}
		BackgroundDef currentBackground = GameControl.instance.backgroundList[currentBackgroundId];	
		
		Color[] backgroundColors = currentBackground.getBackgroundColors();
		SpriteRenderer orbitSprite = transform.GetComponent<SpriteRenderer>();
		// The ring takes the third palette colour, so each background definition needs at least
		// three colours.
		orbitSprite.color = backgroundColors[2];

		this.gameObject.GetComponent<Renderer>().material.color = ColorWithAlpha(1f);
	}

	void Update() {
		// True exactly when isGravityEnabled equals invertedControls.
		if((GameControl.instance.isGravityEnabled && GameControl.instance.invertedControls) || (!GameControl.instance.isGravityEnabled && !GameControl.instance.invertedControls))
		{
			// The force is only replaced while it is negative, so an existing positive force is
			// left as it is.
			if(pe.forceMagnitude < 0) 
			{
				pe.forceMagnitude = 10;		
			}
			this.gameObject.GetComponent<Renderer>().material.color = ColorWithAlpha(0.5f);
		}		
		else
		{
			if(pe.forceMagnitude >= 0)
			{
				// Force scales with the square of the planet's scale, the same rule as
				// Planet.setPlanetScale: a scale of 1.5 gives 2.25 times magnitudeBase.
				pe.forceMagnitude = GameControl.instance.magnitudeBase * (transform.parent.localScale.x * transform.parent.localScale.x);	
				this.gameObject.GetComponent<Renderer>().material.color = ColorWithAlpha(1f);
			}
			
		}
	}

	private Color ColorWithAlpha (float alpha) {
		Color color = this.gameObject.GetComponent<Renderer>().material.color;
		color.a = alpha;
		return color;
	}

	void OnTriggerEnter2D(Collider2D collision) 
	{
		if(collision.name == "Hero") 
		{
			entryXPosition = myHero.transform.position.x;
			
			myParent = GetComponentInParent<Planet>();
			myParent.hasCollidedWithHero = false;
			// Hero.OnCollisionEnter2D raises this to 2, the bounce marker checked on exit, when the
			// planet is touched with gravity off.
			myParent.hasCollidedWithHeroWithoutGravity = 1; // allow once infinite to prevent slingshots during enter
			// Starts far above any real distance so that the first OnTriggerStay2D sample replaces
			// it.
			minDistance = 10000;
		}
	}

	void OnTriggerExit2D(Collider2D collision) 
	{
		if(!GameControl.instance.gameOver && collision.name == "Hero")
		{
			if(!myParent.hasCollidedWithHero)
			{
				// The closest centre distance minus half the sprite width gives the gap to the
				// surface: a closest distance of 4.0 and a width of 5.5 leave 1.25, which is
				// within 1.5 and earns the bonus.
				float remainingSize = minDistance - (myParent.getCurrentPlanetSize() / 2);
				if(remainingSize <= 1.5)
				{
					GameControl.instance.addBonusScore(1, "smooth");
					Scoring.instance.addToScore("smoothCounter");
				}
			}

			if(myParent.hasCollidedWithHeroWithoutGravity == 2) 
			{
				var exitXPosition = myHero.transform.position.x;

				// Only a left-to-right crossing of the ring's centre counts; a right-to-left
				// crossing earns nothing.
				if(entryXPosition < transform.position.x) // entered left
				{
					if(exitXPosition > transform.position.x) // exited right
					{
						GameControl.instance.addBonusScore(1, "bounce");
						Scoring.instance.addToScore("bounceCounter");
					}
				}	
			}

			myParent.hasCollidedWithHero = false;
			myParent.hasCollidedWithHeroWithoutGravity = 0;
			mainCamera.changeTarget(myHero.transform);
		}
	}

	void OnTriggerStay2D(Collider2D collision) 
	{
		if(collision.name == "Hero")
		{
			// Both world positions become Vector2, so z is ignored in the distance.
			minDistance = Mathf.Min(minDistance, Mathf.Abs(Vector2.Distance(collision.transform.position, transform.position)));
		}
	}
}
