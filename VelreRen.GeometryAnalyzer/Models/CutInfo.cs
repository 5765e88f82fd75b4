namespace VelreRen.GeometryAnalyzer.Models;

public class CutInfo
{
}
