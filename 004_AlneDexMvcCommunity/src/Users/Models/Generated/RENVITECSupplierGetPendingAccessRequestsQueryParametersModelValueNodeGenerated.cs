using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated MVC Model that should not be edited by the user.
    /// </summary>
    [System.Serializable]
    public abstract class RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeGenerated()
        {  
        }
        /// <summary>
        /// Constructor with a specified value.
        /// </summary>
        /// <param name="value">MVC Model</param>
        public RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNodeGenerated(RENVITECSupplierGetPendingAccessRequestsQueryParametersModel value) : base(value)
        {  
        }
    }
}
