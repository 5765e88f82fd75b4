using VelreRen.GeometryAnalyzer.Models;

namespace VelreRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
