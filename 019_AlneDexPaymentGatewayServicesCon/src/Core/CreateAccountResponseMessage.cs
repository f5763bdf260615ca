/*
 * Response message that only derives from CreateAccountResponseMessageGenerated and exposes a
 * public parameterless constructor calling the base one.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreateAccountResponseMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreateAccountResponseMessageGenerated
    {
        public CreateAccountResponseMessage() : base() {}
    }
}
