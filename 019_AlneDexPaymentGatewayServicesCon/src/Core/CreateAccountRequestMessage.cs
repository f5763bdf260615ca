/*
 * Request message wrapping CreateAccountRequestMessageGenerated without new members; its public
 * constructors forward an IRequestCaller or RequestMessageInfo unchanged, and the parameterless
 * one is protected.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreateAccountRequestMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreateAccountRequestMessageGenerated
    {
        protected CreateAccountRequestMessage() { }

        public CreateAccountRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateAccountRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
