/*
 * Wraps the base intersection finder so that its two element searches each run once per instance.
 * The first result of each is copied into a list and kept, and every later call returns that same
 * list instead of searching again.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using System;
using VelreRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using VelreRen.Revit.InsertExtensions.Model.Base;
using VelreRen.Revit.InsertExtensions.Searching.ElementSearchers;

namespace VelreRen.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Set by the first call to GetIntesectingElements; later calls return it even if they pass
        /// a different line, planes or directions.
        /// </summary>
        List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedIntersectingElements;
        List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
            
        }
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedIntersectingElements == null)
            {
                // ToList runs the base search to the end once, so later enumerations read the
                // stored list rather than searching again.
                _cachedIntersectingElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedIntersectingElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // This search takes no arguments, so one stored list serves all calls.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
                
            }

            return _cachedAroundElementsLight;
        }
    }
}
