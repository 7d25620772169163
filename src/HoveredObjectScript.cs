/*
 * Stores the name of the object under the pointer in GameControl.instance.hoverdObject on enter,
 * and clears it to empty on exit.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class HoveredObjectScript : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public void OnPointerEnter(PointerEventData eventData)
    {
        GameControl.instance.hoverdObject.name = name;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        GameControl.instance.hoverdObject.name = string.Empty;
    }
}
