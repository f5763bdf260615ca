/*
 * Public request type for initializing the resource search view model; it adds no members and
 * passes each constructor's argument unchanged to the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;

namespace AlneDex.CommonBusiness.Services.Contracts.Resources
{
    /// <summary>
    /// Request with initial params, that is used to init the filter
    /// </summary>
    [MessageContract]
    public class InitResourceSearchViewModelRequestMessage : Generated.InitResourceSearchViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base, so callers must use a caller or request info.
        /// </summary>
        protected InitResourceSearchViewModelRequestMessage()
        { }

        public InitResourceSearchViewModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public InitResourceSearchViewModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
