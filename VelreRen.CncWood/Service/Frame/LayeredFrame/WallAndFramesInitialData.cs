/*
 * Bundles a wall-and-frames selection with its host attributes and its compound-structure layers,
 * all set once in the constructor and not replaceable from outside.
 */
using VelreRen.CompoundStructureExtensions.Classes;
using VelreRen.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace VelreRen.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }

        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// Arguments are stored as given, with no null checks or copying, so the caller's layer
        /// list stays shared with this object.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            this.Frame = frame;
            this.FrameHostConfig = frameHostConfig;
            this.Layers = layers;

        }
    }
}
