/*
 * Declares the public request type for cancelling a contract invoice; the invoice body member
 * comes from the base, and this class forwards each constructor argument to the base unchanged,
 * adding no state or checks of its own.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract()]
    public class CancelContractInvoiceRequestMessage : CancelContractInvoiceRequestMessageGenerated
    {
        
        protected CancelContractInvoiceRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Hands the caller straight to the base constructor; nothing from it is stored in this
        /// class.
        /// </summary>
        public CancelContractInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelContractInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
