/*
 * Holds the settings for one selectable background: name, colour palette, info text, target type
 * and goal, z depth, scale and a mirroring flag. The constructor fills these once and the getters
 * only read them back, so an instance does not change after it is built, apart from the shared
 * colour array.
 */
using UnityEngine;

public class BackgroundDef
{
    private string backgroundName;
    private Color[] backgroundColors;
    private string infoText;
    private string targetType;
    private int targetGoal;
    private float zAxis;
    private Vector2 scale;
    private float backgroundObjectZAxis;
    private int backgroundObjectNumber;
    private float backgroundObjectMaxRotation;
    private float backgroundObjectScaleFactor;
    private float backgroundObjectTransparency;
    private bool backgroundMirroring;
    
	/// <summary>
	/// Stores each argument as given. The colour array is kept by reference, so the caller and this
	/// instance share the same array.
	/// </summary>
	public BackgroundDef(string bgName, Color[] bgColors, string bInfoText, string bTargetType, int bTargetGoal, float bZAxis, Vector2 bScale, bool bBackgroundMirroring)
	{
        backgroundName = bgName;
        backgroundColors = bgColors;
        infoText = bInfoText;
        targetType = bTargetType;
        targetGoal = bTargetGoal;
        zAxis = bZAxis;
        scale = bScale;
        backgroundMirroring = bBackgroundMirroring;
    }

    public string getBackgroundName()
    {
        return backgroundName;
    }

    /// <summary>
    /// Returns the stored array itself, so changes made through it are seen by every later caller.
    /// </summary>
    public Color[] getBackgroundColors()
    {
        return backgroundColors;
    }

    public string getBackgroundInfoText()
    {
        return infoText;
    }

    public string getTargetType()
    {
        return targetType;
    }

    public int getTargetGoal()
    {
        return targetGoal;
    }

    public float getZAxis()
    {
        return zAxis;
    }
    /// <summary>
    /// BackgroundPool uses x and y of this value as the local scale of the middle background copy.
    /// </summary>
    public Vector2 getScale()
    {
        return scale;
    }
    public bool getBackgroundMirroring()
    {
        return backgroundMirroring;
    }

}
