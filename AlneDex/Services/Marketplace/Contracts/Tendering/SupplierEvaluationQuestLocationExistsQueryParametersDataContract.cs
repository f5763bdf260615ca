// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestLocationExistsQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company, the location and the questionnaire not to count (its own id; none for a new one).</summary>
    [Serializable]
    [DataContract]
    public class SupplierEvaluationQuestLocationExistsQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public SupplierEvaluationLocationDataContract SupplierEvaluationLocation { get; set; }

        [DataMember]
        public long? Id { get; set; }
    }
}
