/*
 * Fades UI elements in or out over half a second, depending on whether the game has started and
 * whether the canvas named MenuCanvas is enabled. Each frame, Update reads the current alpha back
 * from the components. It steps that alpha toward the target when the chosen condition holds.
 * ChangeTransparency then writes the result to every child Graphic and Selectable.
 */
using UnityEngine;
using UnityEngine.UI;

public class FadeObject : MonoBehaviour {

	public enum Action { fadeOut, fadeIn }
	public Action action;

	public enum Condition {menuClosed, menuOpened, gameStarted}
	public Condition condition;

	private bool transitionIsDone;
	private float transparency;
	private float currentTranspareny;

	// Update is called once per frame
	void Update () {

		//If it is a UI element with a graphic (image, text, ...)
		if (gameObject.GetComponentInChildren<Graphic>() != null) {
			// The first Graphic found supplies the alpha the fade continues from, so the
			// components themselves carry the fade state between frames.
			Graphic graphic = gameObject.GetComponentInChildren<Graphic>();
			currentTranspareny = graphic.color.a;

			//If it is a selectable UI element
		} else if (gameObject.GetComponentInChildren<Selectable>() != null) {
			Selectable selectable = gameObject.GetComponentInChildren<Selectable>();
			// Used only when no Graphic exists; the normal color's alpha then serves as the
			// current value.
			currentTranspareny = selectable.colors.normalColor.a;
		}

		if (action == Action.fadeIn) {
			// Checked before stepping, so once the alpha read back is at full opacity the element
			// is left unchanged.
			transitionIsDone = currentTranspareny >= 1f;

			if (currentTranspareny <= 0) {
				currentTranspareny = 0f;
			}

			switch (condition) {

				case Condition.menuClosed:

					if (!GameControl.instance.gameStarted && !transitionIsDone && (!GameObject.Find ("MenuCanvas").GetComponent<Canvas> ().enabled)) {
						// Dividing by 0.5 makes a full fade take half a second: at 60 fps each
						// frame adds about 0.033, so roughly 30 frames go from 0 to 1.
						currentTranspareny += Time.deltaTime / 0.5f;
						ChangeTransparency ();
					}

					break;
				case Condition.menuOpened:
					break;
				case Condition.gameStarted:

					if (GameControl.instance.gameStarted && !transitionIsDone && (!GameObject.Find ("MenuCanvas").GetComponent<Canvas> ().enabled)) {
						currentTranspareny += Time.deltaTime / 0.5f;
						ChangeTransparency ();
					}

					break;
				default:
					break;
			
			}

			if (currentTranspareny >= 1f) {
				transitionIsDone = true;
			}

		} else if (action == Action.fadeOut) {
			transitionIsDone = currentTranspareny <= 0f;

			if (currentTranspareny >= 1) {
				currentTranspareny = 1f;
			}

			switch (condition) {
			case Condition.menuClosed:
				break;
			case Condition.menuOpened:

				// Unlike the other branches, this fade needs the menu canvas enabled.
				if (!GameControl.instance.gameStarted && !transitionIsDone && (GameObject.Find ("MenuCanvas").GetComponent<Canvas> ().enabled)) {
					currentTranspareny -= Time.deltaTime / 0.5f;
					ChangeTransparency ();
				}

				break;
			case Condition.gameStarted:

				if (GameControl.instance.gameStarted && !transitionIsDone && (!GameObject.Find ("MenuCanvas").GetComponent<Canvas> ().enabled)) {
					currentTranspareny -= Time.deltaTime / 0.5f;
					ChangeTransparency ();
				}

				break;
			default:
				break;

			}

			if (currentTranspareny <= 0f) {
				transitionIsDone = true;
			}
		}

	}

	/// <summary>
	/// Alpha goes to every child component, not just the first one read in Update; other color
	/// channels are kept.
	/// </summary>
	void ChangeTransparency(){
		foreach (Graphic graphic in gameObject.GetComponentsInChildren<Graphic>()) {
			Color color = graphic.color;
			color.a = currentTranspareny;
			graphic.color = color;
		}

		foreach (Selectable selectable in gameObject.GetComponentsInChildren<Selectable>()) {
			ColorBlock colorblock = selectable.colors;
			colorblock.normalColor = new Color (colorblock.normalColor.r, colorblock.normalColor.g, colorblock.normalColor.b, currentTranspareny);
			// ColorBlock is a struct, so the edited copy must be assigned back for the change to
			// take effect.
			selectable.colors = colorblock;
		}
	}
}
