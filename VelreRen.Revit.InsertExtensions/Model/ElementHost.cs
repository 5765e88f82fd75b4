using Autodesk.Revit.DB;

namespace VelreRen.Revit.InsertExtensions.Model
{
    /// <summary>
    /// The host element that inserts are searched around.
    /// </summary>
    public class ElementHost
    {
        public Element Host { get; }

        public ElementHost(Element host)
        {
            Host = host;
        }
    }
}
