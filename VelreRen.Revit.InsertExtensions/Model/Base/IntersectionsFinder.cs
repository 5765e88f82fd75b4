using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using System;
using VelreRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using VelreRen.Revit.InsertExtensions.Searching.ElementSearchers;

namespace VelreRen.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host and the ones a line meets, through the caller's searcher.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        public List<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight().ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return _elementSearcher.FindIntersectingElements(_elementHost, _rule, intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElementsAround(_elementHost, _rule);
        }
    }
}
