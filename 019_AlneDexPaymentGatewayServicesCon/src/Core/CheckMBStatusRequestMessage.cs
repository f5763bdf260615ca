/*
 * Request for the CheckMBStatus operation. The PayNoteReference body member comes from
 * CheckMBStatusRequestMessageGenerated, and these constructors just pass caller details up the
 * chain.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// The request message type for Service operation CheckMBStatus
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckMBStatusRequestMessage : CheckMBStatusRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must choose one of the public overloads.
        /// </summary>
        protected CheckMBStatusRequestMessage()
        {
        }
        public CheckMBStatusRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        public CheckMBStatusRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
