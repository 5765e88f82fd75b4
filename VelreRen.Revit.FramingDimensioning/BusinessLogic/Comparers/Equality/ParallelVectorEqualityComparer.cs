using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace VelreRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when parallel, pointing the same or the opposite way.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>
        /// Hashes the unit vector turned so that its first non-zero coordinate is positive, rounded,
        /// so that both ways of a direction hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var unit = vector.Normalize();
            var first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0)
            {
                unit = -unit;
            }

            return Tuple.Create(Math.Round(unit.X, HashDigits), Math.Round(unit.Y, HashDigits), Math.Round(unit.Z, HashDigits)).GetHashCode();
        }
    }
}
