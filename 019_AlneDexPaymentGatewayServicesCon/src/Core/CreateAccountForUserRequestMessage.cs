/*
 * Request message with no members of its own; the user account fields come from
 * CreateAccountForUserRequestMessageGenerated, and each public constructor hands its caller or
 * request info to that base unchanged.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreateAccountForUserRequestMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreateAccountForUserRequestMessageGenerated
    {
        protected CreateAccountForUserRequestMessage() { }

        public CreateAccountForUserRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateAccountForUserRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
