// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Fenlalioconnect.GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Fenlalioconnect
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get evaluation by buyer company code and type query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract
    {
        // The company the buyer evaluated.
        [DataMember]
        public string CompanyCodeEvaluated { get; set; }

        // The buyer's evaluation of that company.
        [DataMember]
        public decimal? SupplierEvaluation { get; set; }

        // The type of the evaluation (how the supplier's global evaluation is shown).
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTypeDataContract? Type { get; set; }
    }
}
