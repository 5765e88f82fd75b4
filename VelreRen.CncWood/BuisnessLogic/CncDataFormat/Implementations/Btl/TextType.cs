using static VelreRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.MarkingConfigurations;

namespace BTLxXml;

/// <summary>
/// A BTLx marking text's visibility and alignment choices.
/// </summary>
public class TextType
{
    public bool RotatedAsOverllaping { get; set; }
    public BtlMarkingTextYesNo TextYesNo { get; set; }
    public BtlMarkingVerticalPosition VerticalPosition { get; set; }
    public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
}
