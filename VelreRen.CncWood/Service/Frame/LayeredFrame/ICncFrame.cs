namespace VelreRen.CncWood.Service.Frame.LayeredFrame;

public interface ICncFrame
{
}
