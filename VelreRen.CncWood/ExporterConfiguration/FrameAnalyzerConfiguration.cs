namespace VelreRen.CncWood.ExporterConfiguration;

public class FrameAnalyzerConfiguration
{
}
