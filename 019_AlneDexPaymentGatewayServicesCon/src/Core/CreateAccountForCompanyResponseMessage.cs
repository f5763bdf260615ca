/*
 * Response message that only derives from CreateAccountForCompanyResponseMessageGenerated; its
 * public parameterless constructor calls the base one, so AccountRef comes from the base.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract]
    public class CreateAccountForCompanyResponseMessage : global::AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CreateAccountForCompanyResponseMessageGenerated
    {
        public CreateAccountForCompanyResponseMessage() : base() {}
    }
}
