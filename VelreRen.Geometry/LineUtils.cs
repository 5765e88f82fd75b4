using Autodesk.Revit.DB;

namespace VelreRen.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when the start points and the end points are almost equal, in that order.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return line1.GetEndPoint(0).IsAlmostEqualTo(line2.GetEndPoint(0))
                && line1.GetEndPoint(1).IsAlmostEqualTo(line2.GetEndPoint(1));
        }
    }
}
