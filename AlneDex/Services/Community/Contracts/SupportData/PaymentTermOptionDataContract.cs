// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The payment term option on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PaymentTermOptionDataContract
    {
    }
}
