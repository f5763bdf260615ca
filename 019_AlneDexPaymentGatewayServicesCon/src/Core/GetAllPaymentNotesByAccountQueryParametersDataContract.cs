/*
 * Contract for the payment note listing filter, with no members beyond the required account ID it
 * inherits.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Name fixes the contract's name in the XML, independent of the class name.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllPaymentNotesByAccountQueryParameters", Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetAllPaymentNotesByAccountQueryParametersDataContract: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetAllPaymentNotesByAccountQueryParametersDataContractGenerated
    {
        
        public GetAllPaymentNotesByAccountQueryParametersDataContract()
            : base()
        {
        }
    }
}
