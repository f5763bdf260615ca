/*
 * Exposes the contract-documents zip request under the Tendering namespace as a partial class over
 * its Generated base, adding no fields of its own. Its constructors mirror the base: a protected
 * parameterless one, and public ones taking an IRequestCaller or a RequestMessageInfo, each passed
 * straight up.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.RefData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Parties;
using Fenlalio.ReferenceData;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Discussion;
using AlneDex.Services.Community.Contracts.Discussion.Rating;
using AlneDex.Services.Community.Contracts.FileLibrary;
using AlneDex.CommonBusiness.Services.Contracts.Logging;
using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
using AlneDex.Services.Marketplace.Configuration;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetContractDocumentsZipRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetContractDocumentsZipRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so code outside derived classes must build the request with caller details.
        /// </summary>
        protected GetContractDocumentsZipRequestMessage() 
        {
        }
        
        /// <summary>
        /// Passes the caller to the Generated base unchanged.
        /// </summary>
        public GetContractDocumentsZipRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes existing request info to the Generated base unchanged.
        /// </summary>
        public GetContractDocumentsZipRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
