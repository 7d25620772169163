/*
 * Runs the in-game menu. The three tab buttons each show one panel of the object named
 * "MenuCanvas": the planet scroll view, the background scroll view, or the group of three video
 * objects. The chosen tab's button gets the highlight colour block and the other two get the plain
 * one. Every lookup finds "MenuCanvas" by name and then its children by name, so renaming any of
 * these scene objects makes the matching handler throw a NullReferenceException. BackToGame and
 * SaveValueAndReload both reload the "Gravity" scene, and SaveValueAndReload first stores an int
 * in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuScript : MonoBehaviour 
{
	/// <summary>
	/// Same text as the PlayerPrefs key that Orbit.Start reads to choose the background definition.
	/// </summary>
	private string backgroundKey = "background";
	/// <summary>
	/// Same text as the PlayerPrefs key that PlanetPreview writes on selection and
	/// Planet.switchPlanetImage reads.
	/// </summary>
	private string planetsKey = "planets";
	
	public void BackToGame () {
		SceneManager.LoadScene("Gravity");
	}

	public void SwitchToPlanets () {
		// transform.Find returns null for an unknown child name, so a renamed button fails here
		// with a NullReferenceException before any colour or panel changes.
		Button planetButton = MenuCanvasComponent().transform.Find("Planets").gameObject.GetComponent<Button>();
		Button backgroundButton = MenuCanvasComponent().transform.Find("Backgrounds").gameObject.GetComponent<Button>();
		Button tutorialButton = MenuCanvasComponent().transform.Find("TutorialVideo").gameObject.GetComponent<Button>();
		
		// The block starts from the button's own colors, so the other states (pressed, selected,
		// disabled) and the fade keep their values; normal, highlighted and the multiplier change.
		ColorBlock cb = planetButton.colors;
		cb.normalColor = new Color(255,242,0,255);
		cb.highlightedColor = new Color(255,242,0,255);
		cb.colorMultiplier = 1;
		planetButton.colors = cb;
		// ColorBlock is a struct, so planetButton already holds its own copy and changing cb from
		// here on does not affect it.
		cb.normalColor = new Color(255,255,255,255);
		cb.highlightedColor = new Color(255,255,255,255);
		// Both other buttons get the same block, differing from the planet button only in the
		// normal and highlighted colours; the multiplier of 1 is shared.
		backgroundButton.colors= cb;
		tutorialButton.colors = cb;

		// After these calls only the planet scroll view is active; the three video objects are
		// always switched together.
		MenuCanvasComponent().transform.Find("ScrollViewBackgrounds").gameObject.SetActive(false);
		MenuCanvasComponent().transform.Find("ScrollViewPlanets").gameObject.SetActive(true);
		MenuCanvasComponent().transform.Find("VideoCanvas").gameObject.SetActive(false);
		MenuCanvasComponent().transform.Find("Video Player").gameObject.SetActive(false);
		MenuCanvasComponent().transform.Find("VideoBackground").gameObject.SetActive(false);
	}

	public void SwitchToBackgrounds () {
		Button planetButton = MenuCanvasComponent().transform.Find("Planets").gameObject.GetComponent<Button>();
		Button backgroundButton = MenuCanvasComponent().transform.Find("Backgrounds").gameObject.GetComponent<Button>();
		Button tutorialButton = MenuCanvasComponent().transform.Find("TutorialVideo").gameObject.GetComponent<Button>();
		
		// Same steps as SwitchToPlanets, except the highlight block goes to the background button
		// before cb is reset to the plain colours.
		ColorBlock cb = planetButton.colors;
		cb.normalColor = new Color(255,242,0,255);
		cb.highlightedColor = new Color(255,242,0,255);
		cb.colorMultiplier = 1;
		backgroundButton.colors = cb;
		cb.normalColor = new Color(255,255,255,255);
		cb.highlightedColor = new Color(255,255,255,255);
		tutorialButton.colors = cb;
		planetButton.colors = cb;

		MenuCanvasComponent().transform.Find("ScrollViewBackgrounds").gameObject.SetActive(true);
		MenuCanvasComponent().transform.Find("ScrollViewPlanets").gameObject.SetActive(false);		
		MenuCanvasComponent().transform.Find("VideoCanvas").gameObject.SetActive(false);
		MenuCanvasComponent().transform.Find("Video Player").gameObject.SetActive(false);
		MenuCanvasComponent().transform.Find("VideoBackground").gameObject.SetActive(false);
	}

	public void SwitchToTutorialVideo () {
		Button planetButton = MenuCanvasComponent().transform.Find("Planets").gameObject.GetComponent<Button>();
		Button backgroundButton = MenuCanvasComponent().transform.Find("Backgrounds").gameObject.GetComponent<Button>();
		Button tutorialButton = MenuCanvasComponent().transform.Find("TutorialVideo").gameObject.GetComponent<Button>();
		
		ColorBlock cb = planetButton.colors;
		cb.normalColor = new Color(255,242,0,255);
		cb.highlightedColor = new Color(255,242,0,255);
		cb.colorMultiplier = 1;
		
		// The tutorial button must take cb before the next two lines overwrite its colours with
		// the plain ones.
		tutorialButton.colors = cb;
		cb.normalColor = new Color(255,255,255,255);
		cb.highlightedColor = new Color(255,255,255,255);
		backgroundButton.colors= cb;
		planetButton.colors = cb;

		MenuCanvasComponent().transform.Find("ScrollViewBackgrounds").gameObject.SetActive(false);
		MenuCanvasComponent().transform.Find("ScrollViewPlanets").gameObject.SetActive(false);		
		// The video group is the only one turned on here, and both scroll views are hidden.
		MenuCanvasComponent().transform.Find("Video Player").gameObject.SetActive(true);
		MenuCanvasComponent().transform.Find("VideoCanvas").gameObject.SetActive(true);
		MenuCanvasComponent().transform.Find("VideoBackground").gameObject.SetActive(true);
	}

	public void scrollViewStopped (int page) {
		// The page index is only logged.
		print("stoppedOnPlanet " + page);
	}

	private void SaveValueAndReload(string key, int value) {
		// The value has to be written before the load, because the reloaded scene reads these keys
		// on start.
		PlayerPrefs.SetInt(key, value);
		SceneManager.LoadScene("Gravity");
	}

	private void MoveMenuToTop() {
		Animation menuCanvasAnimation = MenuCanvasComponent().GetComponent<UnityEngine.Animation>();
		// The Animation indexer returns null for an unknown clip name, so the canvas must have a
		// "TopOut" clip or this line throws; speed 2 plays it at twice its authored rate.
		menuCanvasAnimation["TopOut"].speed= 2;
		menuCanvasAnimation.Play("TopOut");
	}

	private Canvas MenuCanvasComponent () {
		// The canvas is not cached, so each Switch method runs this scene-wide search once per
		// lookup, more than ten times per call.
		return GameObject.Find("MenuCanvas").GetComponent<Canvas>();
	}
}
