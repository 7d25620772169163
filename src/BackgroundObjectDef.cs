/// <summary>
/// Holds the layout settings for one stage's decorative background objects. The constructor sets
/// them once, and no setter is shown, so they cannot change after that. The pools and
/// BackgroundObject read them through the getters. The pools treat numberOfObjects as the count of
/// sprites named backgroundObject1 to N and zMin to zMax as an inclusive depth range. They use the
/// offsets and random ranges as spacing and height spread. Each sprite takes scaleFactor as its
/// uniform scale and transparency as its alpha.
/// </summary>
public class BackgroundObjectDef {

    private string name;
    private int numberOfObjects;
    private int zMin;
    private int zMax;
    /// <summary>
    /// The largest tilt in degrees either way, used as the bound of a random z rotation.
    /// </summary>
    private int rotationAngle;

    private float xOffset;
    private float xRandomRange;
    private float yOffset;
    private float yRandomRange;
    private float scaleFactor;
    private float transparency;

    public BackgroundObjectDef(string bName, int bNumberOfObjects, int bZMin, int bZMax, int bRotationAngle, float bXOffset, float bXRandomRange, float bYOffset, float bYRandomRange, float bScaleFactor, float bTransparency){
        name = bName;
        numberOfObjects = bNumberOfObjects;
        zMin = bZMin;
        zMax = bZMax;
        rotationAngle = bRotationAngle;
        xOffset = bXOffset;
        xRandomRange = bXRandomRange;
        yOffset = bYOffset;
        yRandomRange = bYRandomRange;
        scaleFactor = bScaleFactor;
        transparency = bTransparency;
    }

    public string getName(){
        return name;
    }

    public int getNumberOfObjects(){
        return numberOfObjects;
    }

    public int getZMin(){
        return zMin;
    }

    public int getZMax(){
        return zMax;
    }

    public int getRotationAngle(){
        return rotationAngle;
    }

    public float getXOffset(){
        return xOffset;
    }

    public float getXRandomRange(){
        return xRandomRange;
    }
    
    public float getYOffset(){
        return yOffset;
    }

    public float getYRandomRange(){
        return yRandomRange;
    }

    public float getScaleFactor(){
        return scaleFactor;
    }

    public float getTransparency(){
        return transparency;
    }

}
