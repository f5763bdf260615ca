// Stand-in for the product's own contracts (no part ships them): the criteria of the comparative analyses of a budget (part 024's
// budget edit), with the members it sets.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierQueryParametersDataContract
    {
        [DataMember]
        public string BudgetUniqueIdentifier { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public GetComparativeAnalysisByBudgetUniqueIdentifierOrderParamDataContract? OrderParam { get; set; }
    }
}
