using System.Collections.Generic;
using Autodesk.Revit.DB;
using VelreRen.Geometry.Extensions;
using VelreRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace VelreRen.Revit.FramingDimensioning.BusinessLogic.Measure;

/// <summary>
///     Base class for all framing measurements
/// </summary>
public class MeasurementBase
{
    /// <summary>
    ///     Direction for projection in sloped STR framings
    /// </summary>
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    /// <summary>
    ///     Perpendicular direction for projection in sloped STR framings
    /// </summary>
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    /// <summary>
    ///     Indicates whether the dimension should be flipped
    /// </summary>
    public bool FlipDimension { get; set; } = false;

    /// <summary>
    ///     Measurement line
    /// </summary>
    public virtual Line MeasureLine { get; set; }

    /// <summary>
    ///     References array for measurement points
    /// </summary>
    public virtual ReferenceArray References { get; set; }

    /// <summary>
    ///     Duplicate references dictionary
    /// </summary>
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    /// <summary>
    ///     Measurement direction
    /// </summary>
    public virtual XYZ Direction { get; set; }

    /// <summary>
    ///     Category type of measurement
    /// </summary>
    public MeasurementCategory MeasurementCategoryType { get; set; }

    /// <summary>
    ///     Tag for the measurement
    /// </summary>
    public string Tag { get; set; }

    /// <summary>
    ///     Constructor
    /// </summary>
    public MeasurementBase()
    {
        // Initialize assigns virtual properties, so a derived override of their setters runs here,
        // before the derived constructor body.
        Initialize();
    }

    /// <summary>
    ///     Initialize the base measurement
    /// </summary>
    private void Initialize()
    {
        // Collections start empty rather than null, so callers can add references straight away.
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        // Direction stays zero until a caller sets it.
        Direction = XYZ.Zero;
    }

    /// <summary>
    ///     Move the measurement line to a new position
    /// </summary>
    /// <param name="point">Target point</param>
    public virtual void MoveTo(XYZ point)
    {
        // MeasureLine is not set by the constructor, so it must be assigned before MoveTo is
        // called. The moved line is stored back into the property.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    /// <summary>
    ///     Check if this is a sloped STR framing measurement
    /// </summary>
    /// <returns>True if category type is sloped</returns>
    public bool IsSlopedStrFraming()
    {
        // Only the category decides this; the sloped direction properties are not checked and may
        // still be null.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
