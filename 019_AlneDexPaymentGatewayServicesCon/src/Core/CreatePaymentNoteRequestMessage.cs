/*
 * Request message adding no members to CreatePaymentNoteRequestMessageGenerated; the protected
 * parameterless constructor is reachable only from derived types, while the public ones forward
 * caller or request info unchanged.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreatePaymentNoteRequestMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreatePaymentNoteRequestMessageGenerated
    {
        protected CreatePaymentNoteRequestMessage() { }

        public CreatePaymentNoteRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreatePaymentNoteRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
