using UnityEngine;
using UnityEngine.UI;

namespace PaperPlaneTools
{
    /// <summary>
    /// Runs every frame in edit mode as well, so the panel refits while the layout is being edited.
    /// </summary>
    [ExecuteInEditMode]
    public class Scaler : MonoBehaviour
    {
        public float maxWidth = 1; // 1: Behaves like a fullscreen panel
        public float maxHeight = 1; // 1: Behaves like a fullscreen panel


        private void Update()
        {

            RectTransform trans = GetComponent<RectTransform>();

            RectTransform parentTrans = null;
            if (transform.parent != null)
                parentTrans = transform.parent.GetComponent<RectTransform>();

            float scale = 1;
            float transW = trans.rect.width;
            // Without a RectTransform parent the parent size counts as zero, which collapses the
            // scale to 0.
            float parentW = (parentTrans != null ? parentTrans.rect.width : 0);

            // A zero or negative width leaves the horizontal factor at 1 and avoids dividing by
            // zero.
            if (transW > 0) /* finding the horizontal scale factor */
            {
                // Capped at 1, so the panel only shrinks: parent 800 wide, maxWidth 0.5, panel 500
                // gives 0.8.
                scale = Mathf.Min (1, parentW * maxWidth / transW);
            }

            float scaleH = 1;
            float transH = trans.rect.height;
            float parentH = (parentTrans != null ? parentTrans.rect.height : 0);

            if (transH > 0) /* finding the vertical scale factor */
            {
                scaleH = Mathf.Min (1, parentH * maxHeight / transH);
            }

            float overallScale = Mathf.Min(scale, scaleH); /* we take whatever scale factor is lower to avoid weirdness */

            transform.localScale = new Vector3 (overallScale, overallScale, 1);
        }
    }
}
