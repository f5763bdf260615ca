// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.OpportunityBudget
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The opportunity budget on the wire, with the members part 024's budget edit reads and sends.</summary>
    [Serializable]
    [DataContract]
    public class BudgetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string PublicOperationCode { get; set; }

        [DataMember]
        public decimal? ComercialDiscount { get; set; }

        [DataMember]
        public decimal? GlobalDiscount { get; set; }

        [DataMember]
        public decimal? ProfitMargin { get; set; }

        [DataMember]
        public short? IntermediumDecimalPlaces { get; set; }

        [DataMember]
        public short? TotalsDecimalPlaces { get; set; }

        [DataMember]
        public CustomListDataContract<BudgetGroupDataContract> BudgetGroups { get; set; }

        // The lines of its items, as its backend keeps them (each its identifier and its values by key).
        [DataMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> Lines { get; set; }
    }
}
