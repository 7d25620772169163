/*
 * Moves the gameplay camera. On x it follows the target with a look-ahead offset and keeps y at 0.
 * On z it pulls back to three zoom levels, chosen by how fast the hero moves and scaled by the
 * screen's aspect. Start sets a solid background from the stage's first colour. Update publishes
 * the camera's x to GameControl, where RepeatingBackground reads it, and FixedUpdate publishes z.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {

    private float currentDistance;
    public Transform target;
    public Vector3 offset;
    public Vector3 targetOffset;
    private Camera cam;
    public float smoothSpeed = 0.005f;
    private float t = 0;
    private float duration = 3f;

    private int currentPhase = 0;

    private float scalingFactor;

    private float backgroundSwitchAtDistance = 500;

    private float camYDefault;
    // Use this for initialization
    void Start () {

        //calculating scaling factor value needed because phones are not always 16:9 but mostly 2:1
        scalingFactor = (Screen.height / (float)Screen.width)*2F;
        print(Screen.height + " / " + Screen.width + " = " + scalingFactor);
        
        cam = this.GetComponent<Camera>();

        //gameplay setting
        cam.clearFlags = CameraClearFlags.SolidColor;
        // This is the closest zoom. A 2160x1080 screen gives a scalingFactor of 1.0 and z -35,
        // while 1920x1080 gives 1.125 and z -39.375.
        Camera.main.transform.position = new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, -35*scalingFactor);
        
        int id = 0;
        if (PlayerPrefs.HasKey("background"))
        {
            id = PlayerPrefs.GetInt("background");
        }
        
        //setting background colour from current stage
        BackgroundDef bgDef = GameControl.instance.backgroundList[id];

        Color[] bgColours = bgDef.getBackgroundColors();
        // Only the first colour of the stage's list is used.
        cam.backgroundColor = bgColours[0];
    }
	
	// Update is called once per frame
	void Update () {

        GameControl.instance.currentCamerXPosition = this.transform.position.x;

        //Calculate current distance
        if (this.transform.position.x > this.transform.position.y)
        {
            // Whichever of x and y is larger sets the distance, rounded to a whole number.
            currentDistance = Mathf.Round(this.transform.position.x);
        }
        else if (this.transform.position.y >= this.transform.position.x)
        {
            currentDistance = Mathf.Round(this.transform.position.y);
        }

    }

    void FixedUpdate()
    {
        // While the game runs, the offset closes 5% of its gap to targetOffset each physics step,
        // but only while offset.x is at or below the target's x.
        if(offset.x <= targetOffset.x &&  GameControl.instance.gameStarted){
            offset = Vector3.Lerp(offset, targetOffset, 0.05F);
        }
        if(GameControl.instance.gameStarted){
            // Both ends of the lerp have y set to 0 and keep the current z, so the follow only
            // moves x; a smoothSpeed of 0.005 closes 0.5% of the gap per step.
            Vector3 desiredPosition = new Vector3(target.position.x + offset.x, 0F, this.transform.position.z);
            Vector3 smoothedPosition = Vector3.Lerp(new Vector3(this.transform.position.x,0F,this.transform.position.z), desiredPosition, smoothSpeed);
            this.transform.position = smoothedPosition;
        }
        
        if(target.GetComponent<Hero>() != null && GameControl.instance.gameStarted){
            Hero hero = target.GetComponent<Hero>();
            // Below minSpeed plus 2 the camera eases toward -35, below minSpeed plus 4 toward -51,
            // and otherwise toward -67, each times scalingFactor. In FixedUpdate, Time.deltaTime
            // is the fixed step, so a step of 0.02 closes 2% of the gap each time.
            if(hero.rb2d.velocity.x <= hero.minSpeed + 2f){
                Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, -35*scalingFactor), Time.deltaTime);
            }else if(hero.rb2d.velocity.x <= hero.minSpeed + 4f){
                Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, -51*scalingFactor), Time.deltaTime); }
            else{
                Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, -67*scalingFactor), Time.deltaTime);            }
        }else{
            // Before the game starts, or when the target has no Hero, the camera eases back to the
            // closest zoom.
            Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, -35*scalingFactor), Time.deltaTime);
        }
        GameControl.instance.currentCameraZPosition = Camera.main.transform.position.z;
    }

    /// <summary>
    /// The next FixedUpdate follows the new target; the speed-based zoom only applies if that
    /// target has a Hero component.
    /// </summary>
    public void changeTarget(Transform newTarget){
        target = newTarget;
    }
}
