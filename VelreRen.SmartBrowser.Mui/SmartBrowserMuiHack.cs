/*
 * An empty class with only a parameterless constructor, holding no state.
 */
namespace VelreRen.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
