// Stand-in for the product's own contracts (no part ships them): a name another evaluation system already has.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EvaluationSystemInvalidTemplateNamesQueryResultSetDataContract
    {
        [DataMember]
        public string TemplateName { get; set; }
    }
}
