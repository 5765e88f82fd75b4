using Autodesk.Revit.DB;
using static EasyFrameEzf.EasyFrameEzf;

namespace VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;

/// <summary>
/// An EZF part (P) with the Revit element it was made from (E).
/// </summary>
public class EasyFramePartElementWrapper
{
    public Part P { get; set; }
    public Element E { get; set; }
}
