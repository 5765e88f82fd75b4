/*
 * Pairs a file name with a list of analyzed frames; the list starts empty rather than null.
 */
using System.Collections.Generic;
using VelreRen.Geometry;


namespace VelreRen.CncWood.Service.CncDataFormat
{
  
  public class CdtJob
  {
    public string FileName { get; set; }

    public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
   
  }

}
