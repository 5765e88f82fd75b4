namespace VelreRen.CncWood.Service.CncDataFormat;

public class LayeredHostM
{
}
