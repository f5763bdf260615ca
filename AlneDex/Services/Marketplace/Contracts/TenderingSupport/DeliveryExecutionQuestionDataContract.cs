// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The delivery execution question on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DeliveryExecutionQuestionDataContract
    {
    }
}
