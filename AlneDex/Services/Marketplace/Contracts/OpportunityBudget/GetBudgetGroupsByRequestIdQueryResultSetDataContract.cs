// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.OpportunityBudget.GetBudgetGroupsByRequestIdQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.OpportunityBudget
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get budget groups by request id query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBudgetGroupsByRequestIdQueryResultSetDataContract
    {
        [DataMember]
        public int? BudgetGroupNumber { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
