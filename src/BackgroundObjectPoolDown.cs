/*
 * Recycles a ring of six background objects placed below a baseline as the hero runs right. Start
 * reads the stage def, picks one depth for the whole pool and spawns the six in a row with random
 * gaps. Update checks only the object at the ring index. Once the hero is 120 units past it on x,
 * Update moves it just past the furthest object and gives it the next sprite and a new tilt.
 * Objects are recycled in spawn order, so with a positive xOffset the ring index stays on the
 * leftmost object.
 */
using UnityEngine;

public class BackgroundObjectPoolDown : MonoBehaviour {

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
    private int lastObjectImage;

    private float spawnXRandomRange = 100F;
    private float spawnYRandomRange = 30F;

    private int zMin = 10;
    private int zMax = 10;
    private float zAxis = 10;
    private int resourceId;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("background"))
        {
            resourceId = PlayerPrefs.GetInt("background");
        }

        BackgroundObjectDef defInfo = GameControl.instance.backgroundObjectList[resourceId];
        
        // Picks a random starting sprite from 1 to N; the upper bound is raised by one because
        // integer Range excludes it. getNextObjectImage advances before it returns, so the first
        // spawned object shows the sprite after this one.
        lastObjectImage = Random.Range(1, defInfo.getNumberOfObjects()+1);
        backgroundObjects = new BackgroundObject[backgroundObjectPoolSize];

        spawnXOffset = defInfo.getXOffset();
        spawnXRandomRange = defInfo.getXRandomRange();

        spawnYOffset = defInfo.getYOffset();
        spawnYRandomRange = defInfo.getYRandomRange();

        zMin = defInfo.getZMin();
        zMax = defInfo.getZMax();
        // Adding 1 to zMax makes the range inclusive: zMin 8 and zMax 10 give a depth of 8, 9 or
        // 10, and all six objects share it.
        zAxis = Random.Range(zMin, zMax+1);

        myHero = GameControl.instance.hero;

        for (int i = 0; i < backgroundObjectPoolSize; i++)
        {            
            // Each object lands xOffset plus up to xRandomRange to the right of the previous one.
            // With xOffset 50 and a range of 100, the first lands between -50 and 50, because it
            // starts from -100.
            float tempNextXOffset = lastSpawnXPosition + spawnXOffset + Random.Range(0f, spawnXRandomRange);
            // Heights run from -yOffset-yRange up to -yOffset; for example, 15 and 30 give y
            // between -45 and -15.
            float tempNextYOffset = -spawnYOffset + Random.Range(-spawnYRandomRange, 0f);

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

        // The check is made once per frame and only for one object, so at most one object is
        // recycled per frame.
        if (xDistance >= removeXOffset)
        {
            float tempNextXOffset = lastSpawnXPosition + spawnXOffset + Random.Range(0f, spawnXRandomRange);
            float tempNextYOffset = -spawnYOffset + Random.Range(-spawnYRandomRange, 0F);

            myCurrentBackgroundObject.transform.position = new Vector3(tempNextXOffset, tempNextYOffset, zAxis);

            lastSpawnXPosition = tempNextXOffset;
            
            myCurrentBackgroundObject.switchObjectImage(getNextObjectImage());

            myCurrentBackgroundObject.rotateObjectRandomly();

            

            currentBackgroundObject++;
            
            // Wraps the index so that the six objects are reused in a fixed cycle.
            if (currentBackgroundObject >= (backgroundObjectPoolSize))
            {
                currentBackgroundObject = 0;
            }
        }
    }

    /// <summary>
    /// Steps through 1 to N and goes back to 1 after N, so the sprites repeat in order. The count
    /// is read from the def on every call.
    /// </summary>
    public int getNextObjectImage(){
        lastObjectImage++;
        if(lastObjectImage > GameControl.instance.backgroundObjectList[resourceId].getNumberOfObjects() ){
            lastObjectImage = 1;
        }

        return lastObjectImage;
    }
}
