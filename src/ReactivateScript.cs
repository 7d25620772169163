/*
 * Sets the name of GameControl.instance.hoverdObject to "Reactivate" while the pointer is over
 * this element and clears it to empty on exit.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ReactivateScript : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public void OnPointerEnter(PointerEventData eventData)
    {
        GameControl.instance.hoverdObject.name = "Reactivate";
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        GameControl.instance.hoverdObject.name = string.Empty;
    }
}
