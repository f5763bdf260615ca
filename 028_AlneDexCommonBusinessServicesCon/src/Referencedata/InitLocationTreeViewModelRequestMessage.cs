using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;

namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata
{
    /// <summary>
    /// Model von dem Request, der von dem Controller kommt, wenn das InitModel aufgerufen wird.
    /// </summary>
    [MessageContract]
    public class InitLocationTreeViewModelRequestMessage : Generated.InitLocationTreeViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected so callers must use a public constructor.
        /// </summary>
        protected InitLocationTreeViewModelRequestMessage()
        { }

        /// <summary>
        /// Passes caller or request information to the base class.
        /// </summary>
        public InitLocationTreeViewModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }
        
        public InitLocationTreeViewModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
