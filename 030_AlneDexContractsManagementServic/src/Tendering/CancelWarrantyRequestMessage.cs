/*
 * Declares the public request type for cancelling a supplier warranty; the three string body
 * members are inherited, and this class only repeats the base constructors, forwarding their
 * arguments unchanged.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract()]
    public class CancelWarrantyRequestMessage : CancelWarrantyRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info through a public
        /// constructor.
        /// </summary>
        protected CancelWarrantyRequestMessage() : 
                base()
        {
        }
        
        public CancelWarrantyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelWarrantyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
