/*
 * Declares the public request type for approving a procurement contract; it adds no fields of its
 * own and only mirrors the base constructors, so callers can build it from a request caller or
 * from request info.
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
    public class ApproveProcurementContractRequestMessage : ApproveProcurementContractRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, like the base constructor it calls, so code outside this class and its
        /// subclasses cannot create the message without a caller or request info.
        /// </summary>
        protected ApproveProcurementContractRequestMessage() : 
                base()
        {
        }
        
        public ApproveProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ApproveProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
