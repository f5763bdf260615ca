/*
 * Contract for one row of the payment note listing; it inherits both required reference strings
 * and adds nothing.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Name keeps the contract's XML name separate from the class name, so renaming the class
    /// leaves the XML unchanged.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllPaymentNotesByAccountQueryResultSet", Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetAllPaymentNotesByAccountQueryResultSetDataContract: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetAllPaymentNotesByAccountQueryResultSetDataContractGenerated
    {
        
        public GetAllPaymentNotesByAccountQueryResultSetDataContract()
            : base()
        {
        }
    }
}
