/*
 * Public request type for initializing the industrial classification tree view model; it adds no
 * members and passes each constructor's argument unchanged to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;

namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata
{
    /// <summary>
    /// Model von dem Request, der von dem Controller kommt, wenn das InitModel aufgerufen wird.
    /// </summary>
    [MessageContract]
    public class InitIndustrialClassificationTreeViewModelRequestMessage : Generated.InitIndustrialClassificationTreeViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected to match the base, so callers still need a caller or request info.
        /// </summary>
        protected InitIndustrialClassificationTreeViewModelRequestMessage()
        { }

        public InitIndustrialClassificationTreeViewModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }
        
        public InitIndustrialClassificationTreeViewModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
