// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The annual purchasing plan on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanDataContract
    {
        // The members the opportunity detail (part 004) shows of the buyer's annual plan, as AnnualPurchasingPlanModel holds them.
        [DataMember]
        public int? Year { get; set; }

        [DataMember]
        public string MissionVision { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public short? DecimalPlaces { get; set; }

        [DataMember]
        public decimal? BudgetMenorQuantia { get; set; }

        [DataMember]
        public decimal? BudgetMinimaQuantia { get; set; }

        // Its id, team, procedure profile document and state, as part 024's plan management checks access to a plan and opens it.
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public AppStateDataContract? BaseState { get; set; }

        // Its identifier, procedure profile instance and state, its strategic perspective, contact, version and global value, as
        // part 024's plan edit shows and saves them.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string StrategicPerspective { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        [DataMember]
        public int? APPVersionNumber { get; set; }

        [DataMember]
        public decimal? BudgetGlobalValue { get; set; }

        // Its relation, under which its acquisitions and needs are kept (part 024's plan edit gives its id to a new one).
        [DataMember]
        public AnnualPurchasingPlanRelationDataContract AnnualPurchasingPlanRelation { get; set; }
    }
}
