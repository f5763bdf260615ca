/*
 * Final request message that inherits every body member from the generated class. It redeclares
 * the constructors because constructors are not inherited in C#.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class SendOnAfterContractApproveMessageRequestMessage : SendOnAfterContractApproveMessageRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected so outside code must use a constructor that passes caller context.
        /// </summary>
        protected SendOnAfterContractApproveMessageRequestMessage()
        {
        }
        public SendOnAfterContractApproveMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        public SendOnAfterContractApproveMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
