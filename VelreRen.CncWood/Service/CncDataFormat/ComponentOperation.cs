namespace VelreRen.CncWood.Service.CncDataFormat;

public class ComponentOperation
{
}
