/*
 * Sets up one pooled background sprite for the stage chosen by the saved "background" preference,
 * which defaults to stage 0 when it is missing. switchObjectImage loads the numbered sprite from
 * that stage's folder and applies the stage's transparency and uniform scale. rotateObjectRandomly
 * gives the sprite a random tilt about z. Both methods look up the stage again on every call.
 */
using UnityEngine;

public class BackgroundObject : MonoBehaviour {
    
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Each reuse sets a new random angle within plus or minus the def's angle.
    /// </summary>
    public void rotateObjectRandomly(){
        int id = 0;
        if (PlayerPrefs.HasKey("background"))
        {
            id = PlayerPrefs.GetInt("background");
        }
        BackgroundObjectDef bOD = GameControl.instance.backgroundObjectList[id];
        int ra = bOD.getRotationAngle();
        // The integer Random.Range excludes its maximum, so an angle of 30 gives a tilt from -30
        // to 29 degrees.
        this.transform.rotation = Quaternion.Euler(0f,0f,UnityEngine.Random.Range(-ra,ra));
    }

    public void setObjectScale(float scale){
        transform.localScale = new Vector3(scale, scale, scale);
    }

    public void switchObjectImage(int imageId){
        int id = 0;
        if (PlayerPrefs.HasKey("background"))
        {
            id = PlayerPrefs.GetInt("background");
        }
        BackgroundObjectDef bOD = GameControl.instance.backgroundObjectList[id];
        string resourceFolderName = GameControl.instance.backgroundList[id].getBackgroundName();

        SpriteRenderer spriteRenderer = this.transform.GetComponent<SpriteRenderer>();
        // The color is copied, changed and written back so that only the alpha changes and any
        // tint is kept.
        Color spriteAlpha = spriteRenderer.color;
        spriteAlpha.a = bOD.getTransparency();
        spriteRenderer.color = spriteAlpha;

        spriteRenderer.sprite = Resources.Load("backgrounds/"+ resourceFolderName+"/backgroundObject"+ imageId, typeof(Sprite)) as Sprite;

        setObjectScale(bOD.getScaleFactor());
    }

}
