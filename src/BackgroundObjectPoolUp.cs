/*
 * Runs the same six-object recycling ring as the downward pool, but places the objects at or above
 * the yOffset baseline. Start reads the stage def, picks a single depth and instantiates the
 * objects left to right with random spacing. After that, Update looks only at the object under the
 * ring index. When the hero gets 120 units past that object on x, Update sends it ahead of the
 * rightmost object with a new sprite and tilt, then advances the index. The index wraps after the
 * sixth object.
 */
using UnityEngine;

public class BackgroundObjectPoolUp : MonoBehaviour {

    public BackgroundObject backgroundObjectPrefab;

    private BackgroundObject myCurrentBackgroundObject;
    private int currentBackgroundObject;

    private int backgroundObjectPoolSize = 6;
    private BackgroundObject[] backgroundObjects;
    private GameObject myHero;
    public float spawnRate = 2F;
    public float colmunMin = -1F;
    private float lastSpawnXPosition = -100F;
    private float spawnXOffset = 50F;
    private float spawnYOffset = 15F;
    private float removeXOffset = 120F;
    private int resourceId;

    private int zMin = 10;
    private int zMax = 10;
    private float zAxis = 10;

    private int lastObjectImage;
    private float spawnXRandomRange = 100F;
    private float spawnYRandomRange = 30F;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("background"))
        {
            resourceId = PlayerPrefs.GetInt("background");
        }
        
        BackgroundObjectDef defInfo = GameControl.instance.backgroundObjectList[resourceId];

        // Integer Range excludes its maximum, so adding 1 lets every sprite from 1 to N be the
        // random start of the cycle.
        lastObjectImage = Random.Range(1, defInfo.getNumberOfObjects()+1);
        backgroundObjects = new BackgroundObject[backgroundObjectPoolSize];

        spawnXOffset = defInfo.getXOffset();
        spawnXRandomRange = defInfo.getXRandomRange();

        spawnYOffset = defInfo.getYOffset();
        spawnYRandomRange = defInfo.getYRandomRange();

        zMin = defInfo.getZMin();
        zMax = defInfo.getZMax();
        // zMin 5 and zMax 7 yield 5, 6 or 7; the whole pool sits at that one depth for the run.
        zAxis = Random.Range(zMin, zMax+1);

        myHero = GameControl.instance.hero;

        for (int i = 0; i < backgroundObjectPoolSize; i++)
        {            
            // The spacing is xOffset plus 0 to xRandomRange from the last placed x. The first
            // object starts from -100, so an offset of 40 and a range of 20 put it between -60 and
            // -40.
            float tempNextXOffset = lastSpawnXPosition + spawnXOffset + Random.Range(0f, spawnXRandomRange);
            // Heights span yOffset to yOffset+yRange; 15 and 30 give y from 15 to 45.
            float tempNextYOffset = spawnYOffset + Random.Range(0f, spawnYRandomRange);

            Vector3 pos = new Vector3(tempNextXOffset, tempNextYOffset, zAxis);

            backgroundObjects[i] = Instantiate(backgroundObjectPrefab, pos, Quaternion.identity);
                        
            backgroundObjects[i].switchObjectImage(getNextObjectImage());

            backgroundObjects[i].rotateObjectRandomly();

            lastSpawnXPosition = tempNextXOffset;

        }
    }
	
	// Update is called once per frame
	void Update () {
        
        myCurrentBackgroundObject = backgroundObjects[currentBackgroundObject];

        float xDistance = myHero.transform.position.x - myCurrentBackgroundObject.transform.position.x;

        // The recycled object jumps past the current rightmost one, which keeps the row growing
        // ahead of the hero.
        if (xDistance >= removeXOffset)
        {
            float tempNextXOffset = lastSpawnXPosition + spawnXOffset + Random.Range(0f, spawnXRandomRange);
            float tempNextYOffset = spawnYOffset + Random.Range(0f, spawnYRandomRange);

            myCurrentBackgroundObject.transform.position = new Vector3(tempNextXOffset, tempNextYOffset, zAxis);

            lastSpawnXPosition = tempNextXOffset;

            myCurrentBackgroundObject.switchObjectImage(getNextObjectImage());

            myCurrentBackgroundObject.rotateObjectRandomly();

            currentBackgroundObject++;
            
            // The index goes back to 0 after the sixth object, so the pool cycles through the same
            // objects again.
            if (currentBackgroundObject >= (backgroundObjectPoolSize))
            {
                currentBackgroundObject = 0;
            }
        }
    }

    /// <summary>
    /// Advances the sprite number and resets it to 1 once it passes the def's object count, giving
    /// the order N, 1, 2 and so on.
    /// </summary>
    public int getNextObjectImage(){
        lastObjectImage++;
        if(lastObjectImage > GameControl.instance.backgroundObjectList[resourceId].getNumberOfObjects() ){
            lastObjectImage = 1;
        }

        return lastObjectImage;
    }
}
