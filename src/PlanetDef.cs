/*
 * Holds one planet set's fixed data: the Resources folder name, how many planet sprites it has, a
 * preview id, an object count, the info text, and an unlock rule given as a target type and goal.
 * Values are set only in the constructor and read through getters.
 */
using UnityEngine;

public class PlanetDef {
	private string planetName;
	private int numberOfPlanets;
	private int numberOfObjects;
	private int previewId;
	private string infoText;
	private string targetType;
	private int targetGoal;

	/// <summary>
	/// The planet count comes before the preview id, which is a different order from the fields.
	/// </summary>
	public PlanetDef(string pName, int numberOfPs, int pId, int numberOfOs, string pInfoText, string pTargetType, int pTargetGoal) {
		planetName = pName;
		previewId = pId;
		numberOfPlanets = numberOfPs;
		numberOfObjects = numberOfOs;
		infoText = pInfoText;
		targetType = pTargetType;
		targetGoal = pTargetGoal;
	}

	public string getPlanetName() {
		return planetName;
	}

	public int getNumberOfPlanets() {
		return numberOfPlanets;
	}	

	public int getPreviewId() {
		return previewId;
	}

	public int getNumberOfObjects() {
		return numberOfObjects;
	}

	public string getPlanetInfoText() {
		return infoText;
	}

	public string getTargetType() {
		return targetType;
	}

	public int getTargetGoal() {
		return targetGoal;
	}
}
