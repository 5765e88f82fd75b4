/*
 * Compares Revit lines by direction alone, treating two lines as equal when their direction
 * vectors count as parallel; equality and hashing both go to one vector comparer.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace VelreRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }
        public void Initialize()
        {
            // Called from the constructor, so the field is set before any comparison runs.
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
