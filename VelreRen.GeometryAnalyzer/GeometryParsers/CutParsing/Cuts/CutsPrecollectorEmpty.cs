/*
 * Supplies cuts without examining the element or faces: returns the Cuts list, empty unless
 * assigned.
 */
using VelreRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using VelreRen.GeometryAnalyzer.Models;

namespace VelreRen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, so changes a caller makes persist into later calls.
        return Cuts;
    }
}
