using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using VelreRen.CncUtils.Model.FileNamimg.Providers;
using VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using VelreRen.CncWood.Service.CncDataFormat;
using Xunit;
using static EasyFrameEzf.EasyFrameEzf;
using static VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;
using static VelreRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.MarkingConfigurations;
using Ezx = VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

namespace VelreRen.Tests;

public class CncWoodTests
{
    private readonly MarkingTextPositionAndAlignmentProvider _marking = new MarkingTextPositionAndAlignmentProvider();

    [Fact]
    public void MarkingCodeFollowsVisibilityAndAlignment()
    {
        var text = new TextType { TextYesNo = BtlMarkingTextYesNo.No, VerticalPosition = BtlMarkingVerticalPosition.Up, HorizontalPosition = BtlMarkingHorizontalPosition.Middle };
        Assert.Equal(168, _marking.CalculateNumber(text));

        text.TextYesNo = BtlMarkingTextYesNo.Yes;
        Assert.Equal(169, _marking.CalculateNumber(text));
    }

    [Fact]
    public void RotatedOverlappingTextIgnoresTheOtherChoices()
    {
        var text = new TextType { RotatedAsOverllaping = true, VerticalPosition = BtlMarkingVerticalPosition.Down };

        Assert.Equal(1093, _marking.CalculateNumber(text));
    }

    private static Batch BatchOf(params Part[] parts)
    {
        var component = new BuildingComponent { ComponentName = "Wall 1" };
        component.Parts.AddRange(parts);
        var bundle = new Bundle { BundleName = "Bundle A", BuildingComponents = { component } };
        return new Batch { Jobs = { new Job { JobName = "Job 7", Bundles = { bundle } } } };
    }

    private static EasyFramePartElementWrapper Wrap(Part part, Document document, Parameter holeRadius)
    {
        var type = document.Add(new FamilySymbol());
        if (holeRadius != null)
        {
            type.Parameters["Hole Radius"] = holeRadius;
        }
        return new EasyFramePartElementWrapper { P = part, E = document.Add(new Element { TypeId = type.Id }) };
    }

    private static string Xml(EasyFrameData data)
    {
        var writer = new StringWriter();
        new XmlSerializer(typeof(EasyFrameData)).Serialize(writer, data);
        return writer.ToString();
    }

    [Fact]
    public void EzfBatchBecomesEzxPartsWithDiameterOfHoledParts()
    {
        var stud = new Part { PartUniqueId = "a", PartId = "S1", Material = "C24", PartTypeName = "Stud", CutMe = true, BundleLayer = 2, FamilyTypeId = 41,
            PlanviewPoints = { new EzfPoint2d { X = 1, Y = 2 } } };
        var plate = new Part { PartUniqueId = "b", PartId = "P1", CutMe = false };
        var document = new Document();
        var batch = BatchOf(stud, plate);
        batch.Jobs.Add(new Job { JobName = "Job 8", Bundles = { new Bundle { BuildingComponents = { new BuildingComponent { Parts = { new Part() } } } } } });

        var data = Ezx.CreateEzxFromEzfBatch(batch, new List<EasyFramePartElementWrapper> { Wrap(stud, document, new Parameter(0.0209)) });

        Assert.Equal(new[] { "Job 7", "Job 7", "Job 8" }, data.ArrayOfEzxPart.Select(part => part.JobName));
        var first = data.ArrayOfEzxPart[0];
        Assert.Equal(("Job 7", "Bundle A", "Wall 1", "C24", "Stud"), (first.JobName, first.PackageName, first.StructureName, first.MaterialName, first.PartTypeName));
        Assert.Equal((2.0, 1.0), (first.PlanviewPoints[0].Y, first.PlanviewPoints[0].X));
        Assert.Equal(("S1", 41, 2, false), (first.Optionals.PartId, first.Optionals.FamilyTypeId, first.Optionals.PackageLayer, first.Optionals.DoNotCut));
        Assert.True(data.ArrayOfEzxPart[1].Optionals.DoNotCut);
        Assert.Equal(0.5, first.Optionals.Diameter);
        Assert.Single(Xml(data).Split(new[] { "<Diameter>" }, StringSplitOptions.None).Skip(1));
        Assert.StartsWith("VelreRen.CncWood ", data.EzxParameters.SourceApplication);
    }

    [Fact]
    public void DiameterIsWrittenOnlyForATypeWithHoleRadius()
    {
        var part = new Part { PartUniqueId = "a" };
        var document = new Document();

        Assert.DoesNotContain("Diameter", Xml(Ezx.CreateEzxFromEzfBatch(BatchOf(part), null)));
        Assert.DoesNotContain("Diameter", Xml(Ezx.CreateEzxFromEzfBatch(BatchOf(part), new List<EasyFramePartElementWrapper> { Wrap(new Part { PartUniqueId = "x" }, document, new Parameter(1)) })));
        Assert.DoesNotContain("Diameter", Xml(Ezx.CreateEzxFromEzfBatch(BatchOf(part), new List<EasyFramePartElementWrapper> { Wrap(part, document, null) })));
        Assert.Contains("<Diameter>0</Diameter>", Xml(Ezx.CreateEzxFromEzfBatch(BatchOf(part), new List<EasyFramePartElementWrapper> { Wrap(part, document, new Parameter(null)) })));
    }

    private class MarkNameProvider : INameProvider<Element>
    {
        public string GetName(Element element) => "Wall-" + element.Id;
    }

    [Fact]
    public void FileNamesAreTheElementNameWithTheFormatsExtension()
    {
        var element = new Document().Add(new Element());

        Assert.Equal("Wall-1.btl", FileNameProviderBtl.Create(new MarkNameProvider()).GetFileName(element));
        Assert.Equal("Wall-1.CDT", FileNameProviderCdt4.Create(new MarkNameProvider()).GetFileName(element));
    }
}
