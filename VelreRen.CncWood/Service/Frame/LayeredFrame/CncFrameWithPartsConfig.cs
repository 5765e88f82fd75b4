/*
 * Pairs one CNC frame, fixed at construction, with analyzer configurations keyed by string and a
 * list of Revit elements that have none.
 */
using VelreRen.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;

namespace VelreRen.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new();
        /// <summary>
        /// A public field, unlike the properties above; it starts empty so callers can add to it at
        /// once.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            this.Frame = frame;
           
        }
    }
}
