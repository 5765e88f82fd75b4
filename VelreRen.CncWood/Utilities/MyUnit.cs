using Autodesk.Revit.DB;

namespace VelreRen.Revit.UnitUtilities;

public static class MyUnit
{
    /// <summary>
    /// API lengths are in feet; the result is in inches, rounded to the given digits. The document
    /// is not read.
    /// </summary>
    public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document doc, int digits)
    {
        return Math.Round(value * 12, digits);
    }
}
