// Stand-in for Revit's API (Autodesk.Revit.DB), not Revit itself: Revit is the host program and is
// not rebuilt here. It holds only the members the suite calls, plus its own way to build a model:
// Document.Add, Element.TypeId and Element.Parameters.
namespace Autodesk.Revit.DB;

public class ElementId
{
    private readonly int _value;

    public ElementId(int value)
    {
        _value = value;
    }

    public override bool Equals(object obj) => obj is ElementId other && other._value == _value;

    public override int GetHashCode() => _value;

    public override string ToString() => _value.ToString();
}

public class Element
{
    public ElementId Id { get; private set; }
    public string UniqueId { get; private set; }
    public Document Document { get; private set; }

    /// <summary>Stand-in's own: the id of the element's type, -1 when it has none.</summary>
    public ElementId TypeId { get; set; } = new ElementId(-1);

    /// <summary>Stand-in's own: the element's parameters by name.</summary>
    public Dictionary<string, Parameter> Parameters { get; } = new Dictionary<string, Parameter>();

    public ElementId GetTypeId() => TypeId;

    public Parameter LookupParameter(string name) => Parameters.TryGetValue(name, out var parameter) ? parameter : null;

    internal void AddTo(Document document, int id)
    {
        Document = document;
        Id = new ElementId(id);
        UniqueId = Guid.NewGuid().ToString();
    }
}

public class FamilySymbol : Element
{
}

public class Parameter
{
    private readonly double? _value;

    /// <summary>Stand-in's own: a null value is a parameter that has no value.</summary>
    public Parameter(double? value)
    {
        _value = value;
    }

    public bool HasValue => _value.HasValue;

    public double AsDouble() => _value ?? 0;
}

public class Document
{
    internal readonly List<Element> Elements = new List<Element>();

    /// <summary>Stand-in's own: puts the element into this document with the next Id and a new UniqueId.</summary>
    public T Add<T>(T element) where T : Element
    {
        Elements.Add(element);
        element.AddTo(this, Elements.Count);
        return element;
    }

    public Element GetElement(ElementId id) => Elements.Find(element => element.Id.Equals(id));
}

public class FilteredElementCollector
{
    private IEnumerable<Element> _elements;

    public FilteredElementCollector(Document document)
    {
        _elements = document.Elements;
    }

    public FilteredElementCollector OfClass(Type type)
    {
        _elements = _elements.Where(type.IsInstanceOfType);
        return this;
    }

    public IList<Element> ToElements() => _elements.ToList();
}

public class XYZ
{
    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public static XYZ Zero { get; } = new XYZ(0, 0, 0);

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

    public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

    public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);

    public double GetLength() => Math.Sqrt(DotProduct(this));

    public XYZ Normalize()
    {
        var length = GetLength();
        return new XYZ(X / length, Y / length, Z / length);
    }

    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

    public XYZ CrossProduct(XYZ other) =>
        new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

    /// <summary>Equal within the stand-in's tolerance of 1e-9.</summary>
    public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() <= 1e-9;

    public override string ToString() => $"({X}, {Y}, {Z})";
}

public abstract class Curve
{
    private readonly XYZ[] _endPoints;

    protected Curve(XYZ start, XYZ end)
    {
        _endPoints = new[] { start, end };
    }

    public XYZ GetEndPoint(int index) => _endPoints[index];
}

public class Line : Curve
{
    private Line(XYZ start, XYZ end) : base(start, end)
    {
    }

    public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

    public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
}

public class Reference
{
}

public class ReferenceArray
{
}

public class Dimension
{
}

public class IndependentTag
{
}

public class Transform
{
}

public class Plane
{
}
