using UnityEngine;

/// <summary>
/// Lays out the start planet and a row of planets from the planet prefab with Planet's own setters,
/// alternating above and below the path. It runs in Start, after GameControl's Start has filled the
/// planet sets that switchPlanetImage reads.
/// </summary>
public class PlanetRow : MonoBehaviour
{
    public Planet planetPrefab;
    public int count = 60;
    public float spacing = 20f;
    public float offsetY = 6f;

    void Start()
    {
        Place("StartPlanet", 0f, 0f, 1f, 1);
        for (int i = 1; i <= count; i++)
        {
            Place("Planet" + i, i * spacing, i % 2 == 1 ? offsetY : -offsetY, 1f + (i % 3) * 0.25f, 1 + (i - 1) % 6);
        }
    }

    void Place(string planetName, float x, float y, float scale, int image)
    {
        Planet planet = Instantiate(planetPrefab);
        planet.name = planetName;
        planet.setPlanetPosition(x, y);
        planet.setPlanetScale(scale);
        planet.setOrbitRatio(5f);
        planet.rotatePlanetRandomly();
        planet.switchPlanetImage(image);
    }
}
