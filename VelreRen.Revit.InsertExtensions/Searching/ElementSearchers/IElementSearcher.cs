using Autodesk.Revit.DB;
using System.Collections.Generic;
using System;
using VelreRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using VelreRen.Revit.InsertExtensions.Model;

namespace VelreRen.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// The caller's search of the model, handed in to an IntersectionsFinder.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost, SDRule rule);

        IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections);
    }
}
