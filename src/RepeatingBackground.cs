/*
 * Leapfrogs one background tile so that a row of tiles seems endless. At start it measures the
 * width of its child "Pattern" sprite. Each frame it compares its x with the camera x that
 * CameraScript publishes. A tile more than 1.5 widths behind the camera jumps three widths
 * forward, and one more than 1.5 widths ahead jumps three widths back, which fits a row of three
 * tiles. The stage def can make the tile flip horizontally on every jump.
 */
using UnityEngine;
using UnityEngine.UI;

public class RepeatingBackground : MonoBehaviour
{
    private SpriteRenderer renderer;
    private float horizontalLenght;
    private BackgroundDef bgDef;

    // Use this for initialization
    void Start()
    {
        renderer = transform.Find("Pattern").GetComponent<SpriteRenderer>();
        // Abs keeps the width positive after a flip makes localScale.x negative; a sprite 20 wide
        // at scale 2 gives 40.
        horizontalLenght = Mathf.Abs((renderer.sprite.bounds.size.x * transform.localScale.x));
        print("hl: "+horizontalLenght);

        int id = 0;
        if (PlayerPrefs.HasKey("background"))
        {
            id = PlayerPrefs.GetInt("background");
        }
        bgDef = GameControl.instance.backgroundList[id];
    }

    // Update is called once per frame
    void Update()
    {
        // With a width of 40, a camera at 100 sends any tile left of 40 to the right.
        if (GameControl.instance.currentCamerXPosition - (horizontalLenght * 1.5) > transform.position.x)
        {
            if(transform.position.x < GameControl.instance.currentCamerXPosition){
                RepositionBackgroundRight();
            }
        }else if (GameControl.instance.currentCamerXPosition + (horizontalLenght * 1.5) < transform.position.x)
        {
            if(transform.position.x > GameControl.instance.currentCamerXPosition){
                RepositionBackgroundLeft();
            }
        }
    }

    private void RepositionBackgroundLeft()
    {
        // Y is reset to 0 and z is kept. With a width of 40, a tile at 100 and a camera at 30, the
        // test 30+60 < 100 holds, so the tile moves to -20.
        Vector3 groundOffSet = new Vector3((transform.position.x -horizontalLenght*3) , 0f, transform.position.z);
        transform.position = groundOffSet;
        print("go:"+groundOffSet);

        if(bgDef.getBackgroundMirroring()){
            // Negating scale.x flips the tile horizontally, so with mirroring on, a tile
            // alternates between normal and mirrored on each jump.
            transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);                
        }
    }

    private void RepositionBackgroundRight()
    {
        // This is the forward jump; with a width of 40, a tile at -20 lands at 100.
        Vector3 groundOffSet = new Vector3((transform.position.x +horizontalLenght*3) , 0f, transform.position.z);
        transform.position = groundOffSet;
        print("go:"+groundOffSet);

        if(bgDef.getBackgroundMirroring()){
            transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);                
        }
    }
}
