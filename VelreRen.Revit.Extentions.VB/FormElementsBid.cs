/*
 * Declares three integer-backed enumerations nested in an internal class that has no other
 * members.
 */
namespace VelreRen.Revit.Extentions.VB
{
    /// <summary>
    /// Because the class is internal, its public nested enum is reachable only from code in the
    /// same assembly.
    /// </summary>
    internal class FormElementsBid
    {
        /// <summary>
        /// The values run 0 through 26 with no gaps or repeats, so each number maps to exactly one
        /// name.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26
        }

        /// <summary>
        /// Being private, it can be named only from code inside FormElementsBid.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4
        }

        /// <summary>
        /// A WorkMode field that is never assigned holds 0, which is Normal.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2
        }
    }
}
