// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation system search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSystemSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public string TemplateIdentifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string TemplateSharingType { get; set; }

        [DataMember]
        public string ActivationState { get; set; }

        [DataMember]
        public string AssociatedMarkets { get; set; }
    }
}
