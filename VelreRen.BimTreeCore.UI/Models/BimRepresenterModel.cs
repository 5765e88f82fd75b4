using VelreRen.Wpf.Extensions.Base;

namespace VelreRen.BimTreeCore.Models {
    /// <summary>
    /// The model that BimRepresenterMainView opens on.
    /// </summary>
    public class BimRepresenterModel : ViewModelBaseWithUIValidation {
    }
}
