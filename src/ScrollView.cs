using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI.Extensions;

/// <summary>
/// Holds a reference to a HorizontalScrollSnap and logs drag start and end for event hooks.
/// </summary>
public class ScrollView : MonoBehaviour {
	public UnityEngine.UI.Extensions.HorizontalScrollSnap test;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void StartDrag() {
		print("Started dragging " + name + "!");
		
	}
	public void EndDrag() {
		print("Stopped dragging " + name + "!");
	}
}
