/*
 * Holds a Revit dimension and an independent tag together, so both can be passed as one value.
 */
using Autodesk.Revit.DB;

namespace VelreRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both references as given, without checking either for null.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
