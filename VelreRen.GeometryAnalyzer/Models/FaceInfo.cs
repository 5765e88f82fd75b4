namespace VelreRen.GeometryAnalyzer.Models;

public class FaceInfo
{
}
