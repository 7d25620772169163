/*
 * Keeps the player's lifetime statistics and unlock progress in a singleton that game code updates
 * by string keys. initializeScore copies a saved ScoreData into the live fields. saveScore copies
 * the fields into a new ScoreData and writes it through Persistence. Until initializeScore runs,
 * the counters are zero and the dictionaries are empty. The achievement dictionaries map a planet
 * or background name to a progress value; BackgroundPreview uses 0 to 6 for backgrounds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Serializable snapshot that mirrors the Scoring fields one to one. A field added to Scoring must
/// be added here and copied in both initializeScore and saveScore, or it will not persist.
/// </summary>
[Serializable]
public class ScoreData
{
    public int highScore;
    public int maxPassedPlanets;
    public int maxSpeed;
    public int playedDaysInARow;
    public int maxPlayedDaysInARow;
    public int travelledPlanets;
    public int smoothCounter;
    public int slalomCounter;
    public int megaSlalomCounter;
    public int gigaSlalomCounter;
    public int bounceCounter;
    public int totalNumberOfGames;
    public int reactivateCounter;
    public int totalScore;
    public int hintShown;

    public Dictionary<string, int> planetAchievements = new Dictionary<string, int>();
    public Dictionary<string, int> backgroundAchievements = new Dictionary<string, int>();

    public DateTime lastTimePlayed;
}

/// <summary>
/// Live copy of the statistics. Its public fields are also read directly, for example by
/// BackgroundPreview and Hero.
/// </summary>
public class Scoring : MonoBehaviour
{
    public static Scoring instance;
    public int highScore;
    public int maxPassedPlanets;
    public int maxSpeed;
    public int playedDaysInARow;
    public int maxPlayedDaysInARow;
    public int travelledPlanets;
    public int smoothCounter;
    public int slalomCounter;
    public int megaSlalomCounter;
    public int gigaSlalomCounter;
    public int bounceCounter;
    public int totalNumberOfGames;
    public int reactivateCounter;
    public int totalScore;
    public int hintShown;

    public Dictionary<string, int> planetAchievements = new Dictionary<string, int>();
    public Dictionary<string, int> backgroundAchievements = new Dictionary<string, int>();

    /// <summary>
    /// Default when nothing has been loaded; a loaded file overwrites it.
    /// </summary>
    public DateTime lastTimePlayed = System.DateTime.Today;

    /// <summary>
    /// The first Awake claims instance; any later duplicate destroys its GameObject.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void initializeScore()
    {
        // Null when the save file is missing or empty; in that case every field keeps its current
        // value.
        ScoreData data = Persistence.instance.Load<ScoreData>();

        if (data != null)
        {
            highScore = data.highScore;
            maxPassedPlanets = data.maxPassedPlanets;
            maxSpeed = data.maxSpeed;
            playedDaysInARow = data.playedDaysInARow;
            maxPlayedDaysInARow = data.maxPlayedDaysInARow;
            travelledPlanets = data.travelledPlanets;
            smoothCounter = data.smoothCounter;
            slalomCounter = data.slalomCounter;
            megaSlalomCounter = data.megaSlalomCounter;
            gigaSlalomCounter = data.gigaSlalomCounter;
            bounceCounter = data.bounceCounter;
            totalNumberOfGames = data.totalNumberOfGames;
            reactivateCounter = data.reactivateCounter;
            totalScore = data.totalScore;
            hintShown = data.hintShown;
            // Null dictionaries from the file are skipped, so the existing ones stay usable.
            if (data.planetAchievements != null) {
                planetAchievements = data.planetAchievements;
            }
            if (data.backgroundAchievements != null) {
                backgroundAchievements = data.backgroundAchievements;
            }
            lastTimePlayed = data.lastTimePlayed;
        }
    }

    public void saveScore()
    {
        ScoreData data = new ScoreData();

        data.highScore = highScore;
        data.maxPassedPlanets = maxPassedPlanets;
        data.maxSpeed = maxSpeed;
        data.playedDaysInARow = playedDaysInARow;
        data.maxPlayedDaysInARow = maxPlayedDaysInARow;
        data.travelledPlanets = travelledPlanets;
        data.smoothCounter = smoothCounter;
        data.slalomCounter = slalomCounter;
        data.megaSlalomCounter = megaSlalomCounter;
        data.gigaSlalomCounter = gigaSlalomCounter;
        data.bounceCounter = bounceCounter;
        data.totalNumberOfGames = totalNumberOfGames;
        data.reactivateCounter = reactivateCounter;
        data.totalScore = totalScore;
        data.hintShown = hintShown;
        // The dictionaries are assigned by reference, so data shares them with this object instead
        // of holding copies.
        data.planetAchievements = planetAchievements;
        data.backgroundAchievements = backgroundAchievements;
        data.lastTimePlayed = lastTimePlayed;

        // Prints the JSON form to the log. What Persistence stores is the data object itself, in
        // binary form.
        string jsonString = JsonUtility.ToJson(data);
        JsonUtility.FromJsonOverwrite(jsonString, data);
        print(jsonString);

        Persistence.instance.Save<ScoreData>(data);
    }

    /// <summary>
    /// Increments one counter by name; unknown names do nothing. playedDaysInARow also raises
    /// maxPlayedDaysInARow, so after streaks of 3, 4 and 5 the maximum stays 5 even if the streak
    /// is later set back to 1.
    /// </summary>
    public void addToScore(string scoreType)
    {
        switch (scoreType)
        {
            case "travelledPlanets":
                travelledPlanets++;
                break;
            case "smoothCounter":
                smoothCounter++;
                break;
            case "slalomCounter":
                slalomCounter++;
                break;
            case "megaSlalomCounter":
                megaSlalomCounter++;
                break;
            case "gigaSlalomCounter":
                gigaSlalomCounter++;
                break;
            case "bounceCounter":
                bounceCounter++;
                break;
            case "totalNumberOfGames":
                totalNumberOfGames++;
                break;
            case "reactivateCounter":
                reactivateCounter++;
                break;
            case "playedDaysInARow":
                playedDaysInARow++;
                if (maxPlayedDaysInARow < playedDaysInARow) { 
                    maxPlayedDaysInARow = playedDaysInARow;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Overwrites the named field, except totalScore, which accumulates: calling
    /// setScore("totalScore", 50) twice adds 100. maxPlayedDaysInARow can only rise here. Unknown
    /// names are ignored.
    /// </summary>
    public void setScore(string scoreType, int value)
    {
        switch (scoreType)
        {
            case "highScore":
                highScore = value;
                break;
            case "maxPassedPlanets":
                maxPassedPlanets = value;
                break;
            case "maxSpeed":
                maxSpeed = value;
                break;
            case "playedDaysInARow":
                playedDaysInARow = value;
                if (maxPlayedDaysInARow < playedDaysInARow)
                {
                    maxPlayedDaysInARow = playedDaysInARow;
                }
                break;
            case "totalScore":
                totalScore += value;
                break;
            case "hintShown":
                hintShown = value;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Reading a missing name inserts it with 0, so this call changes the dictionary. Any type
    /// other than "planet" or "background" returns 0 with no side effects.
    /// </summary>
    public int getAchievement(string type, string name)
    {
        if(type == "planet")
        {
            if (planetAchievements.ContainsKey(name))
            {
                return planetAchievements[name];
            }
            else
            {
                planetAchievements.Add(name, 0);
                return 0;
            }
        } else if (type == "background")
        {
            if (backgroundAchievements.ContainsKey(name))
            {
                return backgroundAchievements[name];
            }
            else
            {
                backgroundAchievements.Add(name, 0);
                return 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// Inserts or replaces the value; an unknown type is ignored. Changes stay in memory until
    /// saveScore runs.
    /// </summary>
    public void setAchievement(string type, string name, int value)
    {
        if (type == "planet")
        {
            if (planetAchievements.ContainsKey(name))
            {
                planetAchievements[name] = value;
            } else {
                planetAchievements.Add(name, value);
            }
        } else if (type == "background")
        {
            if (backgroundAchievements.ContainsKey(name))
            {
                backgroundAchievements[name] = value;
            }
            else
            {
                backgroundAchievements.Add(name, value);
            }
        }
    }
}
