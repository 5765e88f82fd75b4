using System.Collections.Generic;
using Autodesk.Revit.DB;
using VelreRen.CncWood.Service.CncDataFormat;

namespace VelreRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;

/// <summary>
/// Groups one side's trim operations, blocked-area loops and their operations; no list is
/// initialized here, so each stays null until a caller assigns it.
/// </summary>
internal class SideProcessingResult
{
    /// <summary>Трим-операции для этой стороны.</summary>
    public List<ComponentOperation> TrimOperations { get; set; }
    /// <summary>Замкнутые контуры BlockedArea, видимые с этой стороны.</summary>
    public List<List<Curve>> BlockedAreasLoops { get; set; }
    /// <summary>Операции Blocked Area для этой стороны.</summary>
    public List<ComponentOperation> BlockedAreaOperations { get; set; }
}
