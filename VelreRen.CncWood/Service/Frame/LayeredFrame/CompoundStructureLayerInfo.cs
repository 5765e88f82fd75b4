namespace VelreRen.CompoundStructureExtensions.Classes;

public class CompoundStructureLayerInfo
{
}
