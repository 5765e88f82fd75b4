/*
 * Converts an EasyFrame EZF batch into a flat EZX data model shaped for XML serialization.
 * CreateEzxFromEzfBatch walks jobs, bundles, building components and parts in nested order. It
 * copies each part's names and point lists into an EzxPart and its identifiers into an Optional.
 * When a matching Revit element wrapper is supplied, it also adds a hole diameter read from the
 * element's type parameter. The source application text is set once, after all parts are added.
 */
using VelreRen.CncWood.Utilities;
using VelreRen.ElementUtils;
using Autodesk.Revit.DB;
using EasyFrameEzf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using static EasyFrameEzf.EasyFrameEzf;
using static VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

namespace VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
public class EasyFrameEzx
{
    /// <summary>
    /// Root object: one parameter set plus the parts of the batch, flattened in traversal order.
    /// </summary>
    public class EasyFrameData
    {
        public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
        public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
    }

    public class EzxParameterSet
    {
        public string? SourceApplication { get; set; }
    }

    /// <summary>
    /// Each part carries the names of its enclosing job, bundle and component, because the flat
    /// list no longer holds that hierarchy.
    /// </summary>
    public class EzxPart
    {
        public string? JobName { get; set; }
        public string PackageName { get; set; }
        public string StructureName { get; set; }
        public string MaterialName { get; set; }
        public string PartTypeName { get; set; }
        public Optional? Optionals { get; set; }
        public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
        public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
        public List<string> FixedLabels { get; set; } = new List<string>();
    }
    public class Optional
    {
        public string? PartId { get; set; }
        public string? SubAssemblyName { get; set; }
        public int FamilyTypeId { get; set; }
        public int PackageLayer { get; set; }
        public bool DoNotCut { get; set; }
        public List<string> Instructions { get; set; } = new List<string>();
        public bool IsSheet { get; set; }
        public double Diameter { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. ShouldSerializeDiameter follows the
        /// XmlSerializer naming pattern that decides whether Diameter is written.
        /// </summary>
        [XmlIgnore]
        public bool SerializeDiameter { get; set; }

        /// <summary>
        /// Diameter is emitted only when a hole parameter was found, so parts without one carry no
        /// Diameter element rather than a 0.
        /// </summary>
        public bool ShouldSerializeDiameter()
        {
            return SerializeDiameter;
        }
    }

    public class EzxPoint2d
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class EyxParameters
    {
        
    }

    /// <summary>
    /// structuralElements may be null. In that case the ?. call skips the search and no part gets a
    /// diameter.
    /// </summary>
    public static EasyFrameData CreateEzxFromEzfBatch(Batch ezfBatch, List<EasyFramePartElementWrapper>? structuralElements)
    {
        var ezxData = new EasyFrameData();

        foreach (Job job in ezfBatch.Jobs)
        {
            foreach (Bundle bundle in job.Bundles)
            {
                foreach (BuildingComponent structure in bundle.BuildingComponents)
                {
                    foreach (Part ezfPart in structure.Parts)
                    {
                        // The point lists are rebuilt as new EzxPoint2d objects with only X and Y
                        // copied from the EZF points.
                        var ezxPart = new EzxPart
                        {
                            JobName = job.JobName,
                            PackageName = bundle.BundleName,
                            StructureName = structure.ComponentName,
                            MaterialName = ezfPart.Material,
                            PartTypeName = ezfPart.PartTypeName,
                            ElevationPoints = ezfPart.ElevationPoints
                                .Select(point => new EzxPoint2d { X = point.X, Y = point.Y })
                                .ToList(),
                            PlanviewPoints = ezfPart.PlanviewPoints
                                .Select(point => new EzxPoint2d { X = point.X, Y = point.Y })
                                .ToList()
                        };

                        // DoNotCut is the inverse of the EZF CutMe flag, and BundleLayer is stored
                        // as PackageLayer.
                        var ezxOptionals = new Optional()
                        {
                            PartId = ezfPart.PartId,
                            FamilyTypeId = ezfPart.FamilyTypeId,
                            PackageLayer = ezfPart.BundleLayer,
                            DoNotCut = !ezfPart.CutMe,
                        };

                        // Matches on PartUniqueId. List.Find returns the first match, so if ids
                        // repeat, the earliest wrapper is used.
                        var element = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                        if (element != null)
                        {
                            // When the type has no "Hole Radius" parameter, SerializeDiameter
                            // stays false and Diameter stays 0.
                            var holeParameter = element.E.GetTypeParameter("Hole Radius");
                            if (holeParameter != null)
                            {
                                ezxOptionals.SerializeDiameter = true;
                                // The radius is doubled to a diameter while still in API units,
                                // before conversion.
                                ezxOptionals.Diameter = holeParameter.GetParameterValueAsDoubleNotNullable()*2;
                                // Passes 3 to the conversion helper, then rounds to two decimals
                                // with Math.Round's default round-half-to-even, so a converted
                                // 1.125 is written as 1.12.
                                ezxOptionals.Diameter=Math.Round(VelreRen.Revit.UnitUtilities.MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(ezxOptionals.Diameter,element.E.Document, 3), 2);
                            }
                        }

                        ezxPart.Optionals = ezxOptionals;



                        // Each part is added once its Optional is attached.
                        ezxData.ArrayOfEzxPart.Add(ezxPart);
                    }
                }
            }
        }

        // Set after the loops, so an empty batch still gets the source application text built from
        // the current package's display name and version.
        ezxData.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";

        
        return ezxData;
    }
}
