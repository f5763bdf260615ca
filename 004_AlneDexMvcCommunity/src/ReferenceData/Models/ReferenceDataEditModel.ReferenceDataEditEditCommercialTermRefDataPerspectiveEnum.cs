using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    /// <summary>
    /// Perspectives supported by the ReferenceDataEdit module 
    /// </summary>
    public enum ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; Add is one and Edit is two for commercial term reference data.
        /// </summary>
        Default, Add, Edit
    }

    /// <summary>
    /// Perspectives supported by the ReferenceDataEdit module 
    /// </summary>
    public enum ReferenceDataEditEditCultureRefDataPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; culture reference data uses the same Add and Edit numbering as
        /// commercial terms.
        /// </summary>
        Default, Add, Edit
    }
}
