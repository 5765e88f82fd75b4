// An example caller of the suite, with Revit's stand-in from stubs/ as the host: converts a small
// EZF batch to EZX data and prints it as XML, then the CNC file names of its elements and the BTL
// marking code of one text.
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using VelreRen.CncUtils.Model.FileNamimg.Providers;
using VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using VelreRen.CncWood.Service.CncDataFormat;
using static EasyFrameEzf.EasyFrameEzf;
using static VelreRen.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.MarkingConfigurations;
using Ezx = VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

var document = new Document();
var drilledStudType = document.Add(new FamilySymbol());
drilledStudType.Parameters["Hole Radius"] = new Parameter(0.03125);
var plateType = document.Add(new FamilySymbol());
var stud = document.Add(new Element { TypeId = drilledStudType.Id });
var plate = document.Add(new Element { TypeId = plateType.Id });

var studPart = new Part { PartId = "S1", PartUniqueId = stud.UniqueId, Material = "C24", PartTypeName = "Stud", CutMe = true,
    ElevationPoints = { new EzfPoint2d { X = 0, Y = 0 }, new EzfPoint2d { X = 0, Y = 96 } } };
var platePart = new Part { PartId = "P1", PartUniqueId = plate.UniqueId, Material = "C24", PartTypeName = "Bottom plate", CutMe = true,
    PlanviewPoints = { new EzfPoint2d { X = 0, Y = 0 }, new EzfPoint2d { X = 120, Y = 0 } } };
var component = new BuildingComponent { ComponentName = "Wall W1", Parts = { studPart, platePart } };
var batch = new Batch { Jobs = { new Job { JobName = "House 12", Bundles = { new Bundle { BundleName = "Ground floor", BuildingComponents = { component } } } } } };
var elements = new List<EasyFramePartElementWrapper> { new() { P = studPart, E = stud }, new() { P = platePart, E = plate } };

new XmlSerializer(typeof(Ezx.EasyFrameData)).Serialize(Console.Out, Ezx.CreateEzxFromEzfBatch(batch, elements));
Console.WriteLine();

var names = new ElementNameProvider();
foreach (var element in new[] { stud, plate })
{
    Console.WriteLine($"{FileNameProviderBtl.Create(names).GetFileName(element)} {FileNameProviderCdt4.Create(names).GetFileName(element)}");
}

var text = new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Middle, HorizontalPosition = BtlMarkingHorizontalPosition.Left };
Console.WriteLine($"BTL marking code: {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text)}");

/// <summary>The caller's naming of CNC files: the element's id.</summary>
class ElementNameProvider : INameProvider<Element>
{
    public string GetName(Element element) => "Element-" + element.Id;
}
