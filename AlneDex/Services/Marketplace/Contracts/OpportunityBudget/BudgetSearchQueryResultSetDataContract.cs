// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.OpportunityBudget
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The budget search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BudgetSearchQueryResultSetDataContract
    {
        // The members the budgets widget's rows show.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public string BaseState { get; set; }
    }
}
