namespace VelreRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

public class MarkingConfigurations
{
    public enum BtlMarkingTextYesNo { Yes, No }

    public enum BtlMarkingVerticalPosition { Down, Middle, Up }

    public enum BtlMarkingHorizontalPosition { Left, Middle, Right }
}
