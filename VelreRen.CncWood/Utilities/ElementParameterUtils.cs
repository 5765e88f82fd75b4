using Autodesk.Revit.DB;

namespace VelreRen.ElementUtils;

public static class ElementParameterUtils
{
    /// <summary>
    /// The named parameter of the element's type; null when the element has no type or the type
    /// no such parameter.
    /// </summary>
    public static Parameter GetTypeParameter(this Element element, string name)
    {
        return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
    }

    /// <summary>
    /// The parameter's double, 0 when it has no value.
    /// </summary>
    public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
    {
        return parameter.HasValue ? parameter.AsDouble() : 0;
    }
}
