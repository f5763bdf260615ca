/*
 * Declares the public request type for cancelling a contract together with its award; every body
 * member lives in the base, and this class only repeats the three base constructors so each of
 * them can be reached through this type.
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
    public class CancelContractAndAwardRequestMessage : CancelContractAndAwardRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must use the constructor taking a caller or the one taking
        /// request info.
        /// </summary>
        protected CancelContractAndAwardRequestMessage() : 
                base()
        {
        }
        
        public CancelContractAndAwardRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelContractAndAwardRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
