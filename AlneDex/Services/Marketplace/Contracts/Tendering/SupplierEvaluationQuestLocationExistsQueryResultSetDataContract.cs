// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestLocationExistsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Whether another supplier evaluation questionnaire of the company is made for the location.</summary>
    [Serializable]
    [DataContract]
    public class SupplierEvaluationQuestLocationExistsQueryResultSetDataContract
    {
        [DataMember]
        public bool SupplierEvaluationQuestExists { get; set; }
    }
}
