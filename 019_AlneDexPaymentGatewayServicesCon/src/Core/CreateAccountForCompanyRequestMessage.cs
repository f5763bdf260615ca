/*
 * Request message that adds no members of its own: the company account fields come from
 * CreateAccountForCompanyRequestMessageGenerated, and both public constructors pass the caller or
 * request info straight to it.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreateAccountForCompanyRequestMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreateAccountForCompanyRequestMessageGenerated
    {
        protected CreateAccountForCompanyRequestMessage() { }

        public CreateAccountForCompanyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateAccountForCompanyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
