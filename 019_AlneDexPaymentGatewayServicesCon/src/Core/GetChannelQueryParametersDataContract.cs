/*
 * Contract for the channel lookup filters; it adds nothing to the members it inherits.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Name fixes the contract's name in the XML, regardless of the class name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetChannelQueryParameters", Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetChannelQueryParametersDataContract: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetChannelQueryParametersDataContractGenerated
    {
        
        public GetChannelQueryParametersDataContract()
            : base()
        {
        }
    }
}
