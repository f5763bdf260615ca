/*
 * Response message that derives from CreatePaymentNoteResponseMessageGenerated, adding only a
 * public parameterless constructor that calls the base one.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreatePaymentNoteResponseMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreatePaymentNoteResponseMessageGenerated
    {
        public CreatePaymentNoteResponseMessage() : base() {}
    }
}
