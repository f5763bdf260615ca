/*
 * Contract for the account lookup filters; it adds no members to its base class.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Name sets the contract name used in the XML, so renaming the class does not change what
    /// clients see.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAccountByReferenceQueryParameters", Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetAccountByReferenceQueryParametersDataContract: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetAccountByReferenceQueryParametersDataContractGenerated
    {
        
        public GetAccountByReferenceQueryParametersDataContract()
            : base()
        {
        }
    }
}
