/*
 * Watches the content RectTransform of a scroll view (its ScrollRect sits two parents up) and
 * reacts only on frames when the left offset has moved. On those frames it rounds the offset to
 * the nearest multiple of one preview width. When horizontal speed is 500 or less, it stops the
 * scroll and logs the snapped target once until the speed rises again.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

public class PreviewScrollScript : MonoBehaviour {
	public string type = "planet";
	private RectTransform myRectTransform;
	private ScrollRect myScrollRect;
	private float lastoffsetMinX;
	private int initOffsetMinX;
	/// <summary>
	/// Used as is unless type is "planet", in which case Start replaces it with the preview size
	/// plus the gap.
	/// </summary>
	private int widthOfEachPreview = 625;
	private int numberOfPreviewObjects;
	private bool targetLocked = false;
	private float previousVelocity;

	// Use this for initialization
	void Start () {
		myRectTransform = GetComponent<RectTransform>();
		myScrollRect = transform.parent.parent.GetComponent<ScrollRect>();

		if(type == "planet") {
			numberOfPreviewObjects = GameControl.instance.planetList.Length;		
			widthOfEachPreview = GameControl.instance.planetPreviewSize + GameControl.instance.planetPreviewDistance;
			// Offset of the last preview: five previews of width 625 give -2500.
			initOffsetMinX = -(widthOfEachPreview *(numberOfPreviewObjects - 1));
		}		
	}
	
	// Update is called once per frame
	void Update () {
		if(lastoffsetMinX != myRectTransform.offsetMin.x) {
			
			float velocity = Mathf.Abs(myScrollRect.velocity.x);
			previousVelocity = velocity;		
			lastoffsetMinX = myRectTransform.offsetMin.x;			

			// For example -1400 / 625 = -2.24, which rounds to -2 and becomes -1250.
			int snappedOffsetMinX = Mathf.RoundToInt(myRectTransform.offsetMin.x / widthOfEachPreview);
			snappedOffsetMinX = (widthOfEachPreview * snappedOffsetMinX);

			// Distance from the last preview's offset: -2500 - (-1250) = -1250.
			int widthOffsetMinInt = initOffsetMinX - snappedOffsetMinX;

			// Speed is only sampled on frames when the offset changed, so a scroll that has
			// stopped moving is never re-checked.
			if(velocity <= 500) {

				myScrollRect.velocity = Vector2.zero;
				
				if(!targetLocked) {
					targetLocked = true;
					print("target Locked: " + widthOffsetMinInt + " - " + snappedOffsetMinX);
				}
			}
			else {
				targetLocked = false;
			}
		}
	}
}
