// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchAlternativeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation system search alternative query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSystemSearchAlternativeQueryResultSetDataContract
    {
        // The system's name and the code it is chosen by.
        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public string TemplateIdentifier { get; set; }
    }
}
