/*
 * Builds three copies of a background prefab side by side at startup. The background index comes
 * from the PlayerPrefs key "background" and is looked up in GameControl.instance.backgroundList.
 * Each copy gets the sprite at "backgrounds/<name>/<name>" and is tinted with the palette's second
 * colour. The middle copy is scaled first, and the outer copies take the same scale, flipped on x
 * when mirroring is set. The copies are then placed one scaled width to the left and right of the
 * middle copy, all at the definition's z.
 */
using UnityEngine;

public class BackgroundPool : MonoBehaviour
{
    public GameObject backgroundPrefab;
    GameObject[] backgrounds;
    /// <summary>
    /// Width of the middle copy's pattern after scaling, used as the spacing between copies.
    /// </summary>
    float background0Width;

    void Start()
    {
        // Falls back to index 0 when no preference is saved, so backgroundList must hold at least
        // one entry.
        int selectedBackground = 0;
        if (PlayerPrefs.HasKey("background") == true)
        {
            selectedBackground = PlayerPrefs.GetInt("background");
        }

        BackgroundDef backgroundSelected = GameControl.instance.backgroundList[selectedBackground];
        // Index 1 is read below, so the palette needs at least two colours.
        Color[] backgroundPatternColors = backgroundSelected.getBackgroundColors();
        
        backgrounds = new GameObject[3];
        // Copies start at the origin and are positioned only after the width is known.
        backgrounds[0] = Instantiate(backgroundPrefab, new Vector2(0f, 0f), Quaternion.identity);
        //    PLAY BACKGROUND MIDDLE (X = 0);
        backgrounds[1] = Instantiate(backgroundPrefab, new Vector2(0f, 0f), Quaternion.identity);
        backgrounds[2] = Instantiate(backgroundPrefab, new Vector2(0f, 0f), Quaternion.identity);

        string selectedBackgroundName = GameControl.instance.backgroundList[selectedBackground].getBackgroundName();
        
        backgrounds[0].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load("backgrounds/" + selectedBackgroundName + "/" + selectedBackgroundName, typeof(Sprite)) as Sprite;
        backgrounds[1].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load("backgrounds/" + selectedBackgroundName + "/" + selectedBackgroundName, typeof(Sprite)) as Sprite;
        backgrounds[2].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load("backgrounds/" + selectedBackgroundName + "/" + selectedBackgroundName, typeof(Sprite)) as Sprite;

        backgrounds[0].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().color = backgroundPatternColors[1];
        backgrounds[1].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().color = backgroundPatternColors[1];
        backgrounds[2].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().color = backgroundPatternColors[1];

        backgrounds[1].transform.localScale = new Vector3(backgroundSelected.getScale().x, backgroundSelected.getScale().y, 1f);
        if (backgroundSelected.getBackgroundMirroring() == true)
        {
            // A negative x scale flips the outer copies horizontally.
            backgrounds[0].transform.localScale = new Vector3(-backgrounds[1].transform.localScale.x, backgrounds[1].transform.localScale.y, backgrounds[1].transform.localScale.z);
            backgrounds[2].transform.localScale = new Vector3(-backgrounds[1].transform.localScale.x, backgrounds[1].transform.localScale.y, backgrounds[1].transform.localScale.z);
        }
        else
        {
            backgrounds[0].transform.localScale = new Vector3(backgrounds[1].transform.localScale.x, backgrounds[1].transform.localScale.y, backgrounds[1].transform.localScale.z);
            backgrounds[2].transform.localScale = new Vector3(backgrounds[1].transform.localScale.x, backgrounds[1].transform.localScale.y, backgrounds[1].transform.localScale.z);
        }

        // Measured after scaling, so the value is world width: a 10-unit sprite with x scale 2
        // gives 20, which places the outer copies at -20 and 20.
        background0Width = backgrounds[1].transform.Find("Pattern").gameObject.GetComponent<SpriteRenderer>().bounds.size.x;

        backgrounds[0].transform.position = new Vector3(-background0Width, 0f, backgroundSelected.getZAxis());
        backgrounds[1].transform.position = new Vector3(0f, 0f, backgroundSelected.getZAxis());
        backgrounds[2].transform.position = new Vector3(background0Width, 0f, backgroundSelected.getZAxis());

        print("background0Width / " + background0Width);
    }
}
