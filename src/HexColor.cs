using System.Globalization;
using UnityEngine;

/// <summary>
/// A colour written as "#RRGGBB", as the background definitions give them. The alpha is 1 unless
/// GetColorWithAlpha sets it.
/// </summary>
public class HexColor
{
    private int red;
    private int green;
    private int blue;

    public HexColor(string hex)
    {
        int value = int.Parse(hex.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        red = (value >> 16) & 0xFF;
        green = (value >> 8) & 0xFF;
        blue = value & 0xFF;
    }

    public Color GetColor()
    {
        return GetColorWithAlpha(1f);
    }

    public Color GetColorWithAlpha(float alpha)
    {
        return new Color(red / 255f, green / 255f, blue / 255f, alpha);
    }
}
