/*
 * Drives the player sprite. Steering works by changing the orbit magnitude of the centerGravity
 * planet, which is kept at the hero's x position. Start colors the trail from the background
 * chosen in the preview scene. Each frame, Update reads input, keeps speed above minSpeed, turns
 * the sprite toward its velocity and records maxSpeed in Scoring. A collision points the camera at
 * the planet, sets the pull to zero, and ends the game when the speed change is greater than 26.
 */
using UnityEngine;

public class Hero : MonoBehaviour
{
    public Rigidbody2D rb2d;
    public Vector2 lastVelocity;
    public CameraScript myCamera;
    public Planet centerGravity;

    public GameObject rockHitPrefab;
    public GameObject sparkHitPrefab;

    private float maxSpeed;
    private float lastSpeed;
    private float currentSpeed;
    private float minDistance;

    public float minSpeed = 20.0f;
    private bool hasCollidedWithPlanet;

    private float currentPlanetSize;


    Color[] planets =
    {
        new Color(1f, 1f, 0f),
        new Color(0f, 0f, 1f)
    };

    Color[] poolBalls =
    {
        new Color(1f, 1f, 1f),
        new Color(1f, 0f, 1f)
    };

    Color[] donuts =
    {
        new Color(0f, 1f, 1f),
        new Color(1f, 0f, 0f)
    };

    // Minimum FOV
    private float minFov = 15f;

    // Maximum FOV
    private float maxFov = 90f;

    // FOV Sensitivity
    private float sensitivity = 10f;

    public float transparency = 1.0f;

    bool isLastSpeedTrackingAllowed = true;

    void Start()
    {

        rb2d = GetComponent<Rigidbody2D>();

        rb2d.velocity = new Vector2(-1, -1);

        // Trail Renderer
        TrailRenderer tRend = transform.GetComponent<TrailRenderer>();
        Gradient gradient = new Gradient();

        // Falls back to index 0 when no background was ever chosen. The entry must supply at least
        // five colors, because [3] and [4] are read.
        int currentBgId = 0;

        if (PlayerPrefs.HasKey("background"))
        {
            currentBgId = PlayerPrefs.GetInt("background");
        }

        BackgroundDef currSetBackground = GameControl.instance.backgroundList[currentBgId];

        Color[] bgColor = currSetBackground.getBackgroundColors();

        // The trail blends from color 3 to color 4 by 30% of its length, stays opaque up to 30%,
        // and fades to transparent at 60%.
        gradient.SetKeys(
        new GradientColorKey[] { new GradientColorKey(bgColor[3], 0.0f), new GradientColorKey(bgColor[4], 0.30f) },
        new GradientAlphaKey[] { new GradientAlphaKey(1.0f, 0.0f), new GradientAlphaKey(1.0f, 0.3f), new GradientAlphaKey(0.0f, 0.6f) }
        );

        tRend.colorGradient = gradient;
    }
    
    void Update()
    {
        // fade out game object

        if (GameControl.instance.fadeOutGameObjects && transparency > 0)
        {
            // Dividing by 0.5 makes the fade last half a second; after that the object is
            // deactivated.
            transparency -= Time.deltaTime / 0.5f;
            SpriteRenderer sr = transform.GetComponent<SpriteRenderer>();
            Color tempColor = sr.color;
            tempColor.a = transparency;
            sr.color = tempColor;

            if (transparency <= 0.0f)
            {
                gameObject.SetActive(false);
            }
        }

        if (GameControl.instance.gameOver)
        {
            centerGravity.setOrbitMagnitude(0.0f);
        } else
        {
            // The pull is -3 while the button is held (or released, if controls are inverted) and
            // restarted is false; the camera also follows the hero then. Otherwise the pull
            // becomes -15, but only while the camera still follows the hero. After a collision the
            // 0 set there holds until the next input.
            if ((!Input.GetMouseButton(0) && GameControl.instance.invertedControls == true && GameControl.instance.restarted == false) || (Input.GetMouseButton(0) && GameControl.instance.invertedControls == false && GameControl.instance.restarted == false))
            {
                myCamera.changeTarget(transform);
                centerGravity.setOrbitMagnitude(-3f);
            } else if (myCamera.target == transform)
            {
                centerGravity.setOrbitMagnitude(-15f);
            }
        }

        // calculates current speed
        currentSpeed = Mathf.Abs(rb2d.velocity.x) + Mathf.Abs(rb2d.velocity.y);
        // currentSpeed above is the sum of the absolute components, not the vector length, so (3,
        // -4) gives 7. The recorded maxSpeed uses only the rounded, signed x velocity, so leftward
        // motion gives negative values that never beat a positive record.
        int hSpeed = (int) Mathf.Round(rb2d.velocity.x);

        if (hSpeed > Scoring.instance.maxSpeed)
        {
            Scoring.instance.setScore("maxSpeed", hSpeed);
        }


        // lastSpeed keeps the previous frame's speed for the impact check in OnCollisionEnter2D.
        if (isLastSpeedTrackingAllowed || currentSpeed < minSpeed)
        {
            lastSpeed = currentSpeed;
        }
            

        // Each frame below minSpeed multiplies velocity by 1.1. Starting from speed 10, it takes
        // eight frames to pass 20 (10 × 1.1^8 ≈ 21.4).
        if (currentSpeed < minSpeed)
        {
            float powerIncreaseConstant = 1.1f;
            rb2d.velocity = new Vector2(rb2d.velocity.x * powerIncreaseConstant, rb2d.velocity.y * powerIncreaseConstant);       // fixes hero freeze
        }

        // calculate and rotate hero to direction 
        float angle = Mathf.Atan2(rb2d.velocity.x, rb2d.velocity.y) * Mathf.Rad2Deg;

        if (rb2d.position.x <= 0 && (rb2d.position.y <= -2.7 && rb2d.position.y >= -3.3))
        {
            print("Fire");
        }

        // Atan2(x, y) measures clockwise from the +y axis, so negating it as a Z rotation turns
        // the sprite's up toward the velocity. For example, (1, 0) gives 90°, which becomes a -90°
        // rotation.
        Quaternion targetRotation = transform.rotation;
        targetRotation.eulerAngles = new Vector3(0f, 0f, -((angle)));
        transform.rotation = targetRotation;

        // set center of gravity to same x position as hero position
        centerGravity.transform.position = new Vector2(transform.position.x, 0);            
        
    }



    void OnTriggerExit2D(Collider2D collision)
    {
        isLastSpeedTrackingAllowed = true;
        // Leaving any trigger clears isOnFirstPlanet, which the gravity-off check in
        // OnCollisionEnter2D reads.
        GameControl.instance.isOnFirstPlanet = false;
    }

    void OnTriggerStay2D(Collider2D collision)
    {
        isLastSpeedTrackingAllowed = true;
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (GameControl.instance.gameOver)
        {
            return;
        }

        hasCollidedWithPlanet = true;
        Planet planet = collision.collider.GetComponentInParent<Planet>();
        planet.hasCollidedWithHero = true;

        // With gravity off and the first planet already left, a hit resets freeFlowCounter and
        // marks the planet with 2.
        if (!GameControl.instance.isGravityEnabled && !GameControl.instance.isOnFirstPlanet)
        {
            GameControl.instance.freeFlowCounter = 0;
            planet.hasCollidedWithHeroWithoutGravity = 2;
        }

        myCamera.changeTarget(collision.collider.transform);
        centerGravity.setOrbitMagnitude(0.0f);

        Vector3 contactPoint = new Vector3(collision.contacts[0].point.x, collision.contacts[0].point.y, 0);
        float angle = Vector3.Angle(contactPoint, rb2d.velocity);

        float currentSpeed = Mathf.Abs(rb2d.velocity.x) + Mathf.Abs(rb2d.velocity.y);
        // Loss compares the speed after the hit with lastSpeed. From 40 to 10 gives 30, which ends
        // the game; from 40 to 20 gives 20, and the hero survives.
        int loss = (int)Mathf.Abs(currentSpeed - lastSpeed);

        Vector2 hitPosition = new Vector2(transform.position.x, transform.position.y);
        GameObject sparkHitObject = Instantiate(sparkHitPrefab, hitPosition, Quaternion.identity);
        sparkHitObject.transform.localScale = new Vector3(2f, 2f, 2f);

        if (loss > 10)
        {
            print(loss);
        }

        if (loss > 26)
        {
            GameControl.instance.setGameOver();
            // Disabling the component stops Update, so the hero is no longer steered or rotated.
            // The sprite and trail are hidden, not destroyed.
            this.enabled = false;
            Color tempColor = GetComponent<SpriteRenderer>().color;
            tempColor.a = 0f;
            GetComponent<SpriteRenderer>().color = tempColor;
            GetComponent<TrailRenderer>().enabled = false;

            GameObject fireHitObject = Instantiate(rockHitPrefab, hitPosition, Quaternion.identity);
            fireHitObject.transform.localScale = new Vector3(8f, 8f, 8f);
            Handheld.Vibrate();
        }
    }
}
