/*
 * Compares Revit lines for hash-based collections, delegating equality to LineUtils.AreLinesEqual
 * and hashing the joined text of both end points.
 */
using System.Collections.Generic;
using VelreRen.Geometry;
using Autodesk.Revit.DB;

namespace VelreRen.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            
            // Any exception while reading end points falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
