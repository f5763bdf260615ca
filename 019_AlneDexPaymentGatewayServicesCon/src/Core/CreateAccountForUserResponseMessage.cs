/*
 * Response message that adds nothing to CreateAccountForUserResponseMessageGenerated beyond a
 * public parameterless constructor calling the base one.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreateAccountForUserResponseMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreateAccountForUserResponseMessageGenerated
    {
        public CreateAccountForUserResponseMessage() : base() {}
    }
}
