/*
 * Holds the settings for six screen filters on one tile: gray scale, chromatic aberration,
 * negative, scan lines, artifacts and hue shift. Each Set method marks its filter as used. It
 * stores the end position relative to Tile and scales its float inputs to rounded integers. The
 * matching Get method reverses the scaling and returns "end,id/start/end", where id is 0 to 5 and
 * decimals always use ".". Tile should be set before a Set call and left unchanged until the Get
 * call, since ends are stored as offsets.
 */
using System.Globalization;
using UnityEngine;

[System.Serializable]
public class FilterCapsule
{
    public Transform indicator;

    /// <summary>
    /// This is the reference position that every end field is measured from.
    /// </summary>
    public int Tile;
    public bool useGrayScale;
    public bool useChromatic;
    public bool useNegative;
    public bool useLines;
    public bool useArtifacts;
    public bool useHueShift;

    /// <summary>
    /// End positions are stored as offsets from Tile. With Tile 10, an end of 14.5 is stored as
    /// 4.5, and the Get method adds Tile back.
    /// </summary>
    public float endGrayScale;
    public float endChromatic;
    public float endNegative;
    public float endLines;
    public float endArtifacts;
    public float endHueShift;

    /// <summary>
    /// Start values use these scales: hue in degrees, saturation and intensity in percent,
    /// chromatic offsets times 10000, artifacts times 10, hue shift in degrees.
    /// </summary>
    public int sGrayScaleColor;
    public int sGrayScaleSaturation;
    public int sGrayScaleIntensity;
    public int sChromaticAberrationXOffset;
    public int sChromaticAberrationYOffset;
    public int sNegativeIntensity;
    public int sScanLinesIntensity;
    /// <summary>
    /// The default of 35 reads back as 3.5 in GetGlitch.
    /// </summary>
    public int sArtifactsIntensity = 35;
    public int sHueShift;

    public int eGrayScaleColor;
    public int eGrayScaleSaturation;
    public int eGrayScaleIntensity;
    public int eChromaticAberrationXOffset;
    public int eChromaticAberrationYOffset;
    public int eNegativeIntensity;
    public int eScanLinesIntensity;
    public int eArtifactsIntensity;
    public int eHueShift;

    /// <summary>
    /// The copy is field by field, and indicator is a Transform, so both copies refer to the same
    /// object.
    /// </summary>
    public FilterCapsule Copy()
    {
        return new FilterCapsule()
        {
            indicator = this.indicator,
            Tile = this.Tile,
            useGrayScale = this.useGrayScale,
            useChromatic = this.useChromatic,
            useNegative = this.useNegative,
            useLines = this.useLines,
            useArtifacts = this.useArtifacts,
            useHueShift = this.useHueShift,
            endGrayScale = this.endGrayScale,
            endChromatic = this.endChromatic,
            endNegative = this.endNegative,
            endLines = this.endLines,
            endArtifacts = this.endArtifacts,
            endHueShift = this.endHueShift,
            sGrayScaleColor = this.sGrayScaleColor,
            sGrayScaleSaturation = this.sGrayScaleSaturation,
            sGrayScaleIntensity = this.sGrayScaleIntensity,
            sChromaticAberrationXOffset = this.sChromaticAberrationXOffset,
            sChromaticAberrationYOffset = this.sChromaticAberrationYOffset,
            sNegativeIntensity = this.sNegativeIntensity,
            sScanLinesIntensity = this.sScanLinesIntensity,
            sArtifactsIntensity = this.sArtifactsIntensity,
            sHueShift = this.sHueShift,
            eGrayScaleColor = this.eGrayScaleColor,
            eGrayScaleSaturation = this.eGrayScaleSaturation,
            eGrayScaleIntensity = this.eGrayScaleIntensity,
            eChromaticAberrationXOffset = this.eChromaticAberrationXOffset,
            eChromaticAberrationYOffset = this.eChromaticAberrationYOffset,
            eNegativeIntensity = this.eNegativeIntensity,
            eScanLinesIntensity = this.eScanLinesIntensity,
            eArtifactsIntensity = this.eArtifactsIntensity,
            eHueShift = this.eHueShift,
        };
    }

    #region Set/Get GrayScale
    public void SetGrayScale(float end, Color startValue, Color endValue)
    {
        useGrayScale = true;
        float h, s, v;

        endGrayScale = end - Tile;

        Color.RGBToHSV(startValue, out h, out s, out v);

        // The HSV value component is discarded and alpha is kept as intensity. Pure red with alpha
        // 0.5 stores hue 0, saturation 100 and intensity 50.
        sGrayScaleColor = Mathf.RoundToInt(h * 360);
        sGrayScaleSaturation = Mathf.RoundToInt(s * 100);
        sGrayScaleIntensity = Mathf.RoundToInt(startValue.a * 100);

        Color.RGBToHSV(endValue, out h, out s, out v);

        eGrayScaleColor = Mathf.RoundToInt(h * 360);
        eGrayScaleSaturation = Mathf.RoundToInt(s * 100);
        eGrayScaleIntensity = Mathf.RoundToInt(endValue.a * 100);
    }

    public string GetGrayScale()
    {
        // A cloned culture with "." as the decimal separator keeps numbers parseable where the
        // locale uses a comma.
        CultureInfo info = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        info.NumberFormat.NumberDecimalSeparator = ".";

        // The colors are rebuilt with value 1, so brightness is not restored: a stored dark red
        // comes back as full red.
        Color color = Color.HSVToRGB((float)sGrayScaleColor / 360, (float)sGrayScaleSaturation / 100, 1);
        Color color2 = Color.HSVToRGB((float)eGrayScaleColor / 360, (float)eGrayScaleSaturation / 100, 1);

        // With Tile 10 and an offset of 2, this gives "12,0/r,g,b,a/r,g,b,a", with alpha as
        // intensity over 100.
        return $"{(endGrayScale + Tile).ToString(info)},0/{color.r.ToString(info)},{color.g.ToString(info)},{color.b.ToString(info)},{((float)sGrayScaleIntensity / 100).ToString(info)}/{color2.r.ToString(info)},{color2.g.ToString(info)},{color2.b.ToString(info)},{((float)eGrayScaleIntensity / 100).ToString(info)}";
    }
    #endregion

    #region Set/Get Chromatic
    public void SetChromaticAberration(float end, Vector2 startValue, Vector2 endValue)
    {
        useChromatic = true;

        endChromatic = end - Tile;

        // Offsets keep four decimal places. An x of 0.0025 becomes 25, and anything under 0.00005
        // becomes 0.
        sChromaticAberrationXOffset = Mathf.RoundToInt(startValue.x * 10000);
        sChromaticAberrationYOffset = Mathf.RoundToInt(startValue.y * 10000);

        eChromaticAberrationXOffset = Mathf.RoundToInt(endValue.x * 10000);
        eChromaticAberrationYOffset = Mathf.RoundToInt(endValue.y * 10000);
    }

    public string GetChromaticAberration()
    {
        CultureInfo info = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        info.NumberFormat.NumberDecimalSeparator = ".";

        return $"{(endChromatic + Tile).ToString(info)},1/{((float)sChromaticAberrationXOffset/10000).ToString(info)},{((float)sChromaticAberrationYOffset / 10000).ToString(info)}/{((float)eChromaticAberrationXOffset / 10000).ToString(info)},{((float)eChromaticAberrationYOffset / 10000).ToString(info)}";
    }
    #endregion

    #region Set/Get Nevative
    public void SetNegative(float end, float startValue, float endValue)
    {
        useNegative = true;

        endNegative = end - Tile;
        // Values are kept in hundredths, so 0.456 becomes 46 and reads back as 0.46.
        sNegativeIntensity = Mathf.RoundToInt(startValue * 100);
        eNegativeIntensity = Mathf.RoundToInt(endValue * 100);
    }

    public string GetNegative()
    {
        CultureInfo info = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        info.NumberFormat.NumberDecimalSeparator = ".";

        return $"{(endNegative+Tile).ToString(info)},2/{((float)sNegativeIntensity/100).ToString(info)}/{((float)eNegativeIntensity / 100).ToString(info)}";
    }
    #endregion

    #region Set/Get Glitch
    public void SetGlitch(float end, float startValue, float endValue)
    {
        useArtifacts = true;

        endArtifacts = end - Tile;

        // Values are kept in tenths, so 3.14 becomes 31 and reads back as 3.1.
        sArtifactsIntensity = Mathf.RoundToInt(startValue * 10);
        eArtifactsIntensity = Mathf.RoundToInt(endValue * 10);
    }

    public string GetGlitch()
    {
        CultureInfo info = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        info.NumberFormat.NumberDecimalSeparator = ".";

        return $"{(endArtifacts + Tile).ToString(info)},3/{((float)sArtifactsIntensity / 10).ToString(info)}/{((float)eArtifactsIntensity / 10).ToString(info)}";
    }
    #endregion

    #region Set/Get Scan
    public void SetScanLines(float end, float startValue, float endValue)
    {
        useLines = true;

        endLines = end - Tile;
        sScanLinesIntensity = Mathf.RoundToInt(startValue * 100);
        eScanLinesIntensity = Mathf.RoundToInt(endValue * 100);
    }

    public string GetScanLines()
    {
        CultureInfo info = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        info.NumberFormat.NumberDecimalSeparator = ".";

        return $"{(endLines + Tile).ToString(info)},4/{((float)sScanLinesIntensity / 100).ToString(info)}/{((float)eScanLinesIntensity / 100).ToString(info)}";
    }
    #endregion

    #region Set/Get HueShift
    public void SetHueShifting(float end, float startValue, float endValue)
    {
        useHueShift = true;

        endHueShift = end - Tile;
        // The input is a fraction of a full turn stored in degrees, so 0.25 becomes 90 and reads
        // back as 0.25.
        sHueShift = Mathf.RoundToInt(startValue * 360);
        eHueShift = Mathf.RoundToInt(endValue * 360);
    }

    public string GetHueShifting()
    {
        CultureInfo info = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        info.NumberFormat.NumberDecimalSeparator = ".";

        return $"{(endHueShift + Tile).ToString(info)},5/{((float)sHueShift / 360).ToString(info)}/{((float)eHueShift / 360).ToString(info)}";
    }
    #endregion
}

/// <summary>
/// Pairs a position with a string array. Both properties are get-only and are set in the
/// constructor.
/// </summary>
public struct FilterInfo
{
    public int pos { get; }
    public string[] data { get; }

    public FilterInfo(int pos, string[] data)
    {
        this.pos = pos;
        this.data = data;
    }

    public string PosString()
    {
        // The position is formatted with the current culture's default integer format.
        return $"{pos}";
    }
}
