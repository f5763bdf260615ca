// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A comparative analysis of a budget on the wire: what part 024's budget edit shows of it.</summary>
    [Serializable]
    [DataContract]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string BudgetUniqueIdentifier { get; set; }

        [DataMember]
        public string BudgetGroupUniqueIdentifier { get; set; }

        [DataMember]
        public string State { get; set; }
    }
}
