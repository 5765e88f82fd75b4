using VelreRen.CncWood.Service.GenerateBtls.Wood_BTLx.Exceptions;
using System.Collections.Generic;
using VelreRen.Geometry;
using System.Troubleshooting;

using Autodesk.Revit.UI;
using System.Modeling;

namespace VelreRen.CncWood.Service.CncDataFormat
{
  
  public class CdtJob
  {
    public string FileName { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new job has no frames to write rather than null.
    /// </summary>
    public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
   
  }

}
