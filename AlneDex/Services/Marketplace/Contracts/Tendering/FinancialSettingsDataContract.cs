// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The financial settings on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FinancialSettingsDataContract
    {

        // The model's other plain members (part 024's procedure edit reads them), typed as their values.
        [DataMember]
        public bool? AdvancePayBankAccount { get; set; }

        /// <summary>
        /// Each flag in this class is a bool?, so it carries three states: null when the sender
        /// left it unset, true and false. A reader that turns null into false loses the difference
        /// between "not answered" and "no".
        /// </summary>
        [DataMember]
        public bool? AdvancePayIndependentProperty { get; set; }

        [DataMember]
        public bool? AdvancePayOtherCheck { get; set; }

        [DataMember]
        public bool? AdvancePayments { get; set; }

        /// <summary>
        /// CivilLiability heads a group. Its checks (MinWages, Percentage, Value) sit next to it,
        /// and the amounts CivilLiabilityMinWages, CivilLiabilityPercentage and CivilLiabilityValue
        /// are declared further down. The class only holds auto-properties and links no check to
        /// its amount, so a true check with a null amount passes through unchanged.
        /// </summary>
        [DataMember]
        public bool? CivilLiability { get; set; }

        [DataMember]
        public bool? CivilLiabilityMinWagesCheck { get; set; }

        [DataMember]
        public bool? CivilLiabilityPercentageCheck { get; set; }

        [DataMember]
        public bool? CivilLiabilityValueCheck { get; set; }

        /// <summary>
        /// Compliance is the umbrella flag. The sub-kinds Contract, Goods, Investment, Other,
        /// Repayment, Service, Wages and Works each have a flag and Percentage/Value checks here,
        /// with their decimals and start/end dates lower down. The name forms differ: Invest vs
        /// Investment, Repay vs Repayment, and Goods, Service and Works use Quality for their flag.
        /// Search by both forms when tracing one group.
        /// </summary>
        [DataMember]
        public bool? Compliance { get; set; }

        [DataMember]
        public bool? ComplianceContract { get; set; }

        [DataMember]
        public bool? ComplianceContractPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceContractValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceGoodsPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceGoodsQuality { get; set; }

        [DataMember]
        public bool? ComplianceGoodsValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceInvestPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceInvestValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceInvestment { get; set; }

        [DataMember]
        public bool? ComplianceOther { get; set; }

        [DataMember]
        public bool? ComplianceOtherPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceOtherValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceRepayPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceRepayValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceRepayment { get; set; }

        [DataMember]
        public bool? ComplianceServicePercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceServiceQuality { get; set; }

        [DataMember]
        public bool? ComplianceServiceValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceWages { get; set; }

        [DataMember]
        public bool? ComplianceWagesPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceWagesValueCheck { get; set; }

        [DataMember]
        public bool? ComplianceWorksPercentageCheck { get; set; }

        [DataMember]
        public bool? ComplianceWorksQuality { get; set; }

        [DataMember]
        public bool? ComplianceWorksValueCheck { get; set; }

        [DataMember]
        public bool? DefinePaymentPlan { get; set; }

        /// <summary>
        /// Seriousness follows the CivilLiability pattern: the same three checks, with
        /// SeriousnessMinWages, SeriousnessPercentage and SeriousnessValue declared below.
        /// </summary>
        [DataMember]
        public bool? Seriousness { get; set; }

        [DataMember]
        public bool? SeriousnessMinWagesCheck { get; set; }

        [DataMember]
        public bool? SeriousnessPercentageCheck { get; set; }

        [DataMember]
        public bool? SeriousnessValueCheck { get; set; }

        [DataMember]
        public bool? Warranties { get; set; }

        [DataMember]
        public bool? WarrantiesByLotsGroupsStages { get; set; }

        /// <summary>
        /// Minimum-wage amounts are long? counts, while percentages and values are decimal?. No
        /// range is checked here, so a percentage holds whatever scale (0–100 or 0–1) the sender
        /// used.
        /// </summary>
        [DataMember]
        public long? CivilLiabilityMinWages { get; set; }

        [DataMember]
        public decimal? CivilLiabilityPercentage { get; set; }

        [DataMember]
        public decimal? CivilLiabilityValue { get; set; }

        /// <summary>
        /// This member and AdvancePayOtherDescription are the only free-text members. As reference
        /// types they need no ? and arrive as null when absent.
        /// </summary>
        [DataMember]
        public string ComplianceOtherDescription { get; set; }

        /// <summary>
        /// DataContractSerializer writes a DateTime with its Kind. A Local value carries an offset
        /// and is read back in the receiver's local time, so the calendar day can shift across time
        /// zones. No start date is checked against its end date.
        /// </summary>
        [DataMember]
        public System.DateTime? ComplianceWagesEndDate { get; set; }

        [DataMember]
        public decimal? ComplianceWagesPercentage { get; set; }

        /// <summary>
        /// Declaration order has no effect on the wire. DataMember sets no Order, so
        /// DataContractSerializer writes members alphabetically, and ProofOfDeposit's place among
        /// the amounts changes nothing.
        /// </summary>
        [DataMember]
        public bool? ProofOfDeposit { get; set; }

        /// <summary>
        /// Only the plan's id travels in this contract, not the plan itself.
        /// </summary>
        [DataMember]
        public long? RepaymentPlanId { get; set; }

        [DataMember]
        public long? SeriousnessMinWages { get; set; }

        [DataMember]
        public decimal? SeriousnessPercentage { get; set; }

        [DataMember]
        public decimal? SeriousnessValue { get; set; }

        /// <summary>
        /// DataMember sets no Name, so each property name is also its XML element name. Renaming
        /// one breaks peers still using the old name, which then read null for it.
        /// </summary>
        [DataMember]
        public decimal? ComplianceContractPercentage { get; set; }

        [DataMember]
        public decimal? ComplianceContractValue { get; set; }

        [DataMember]
        public decimal? ComplianceGoodsValue { get; set; }

        [DataMember]
        public decimal? ComplianceInvestValue { get; set; }

        [DataMember]
        public decimal? ComplianceOtherPercentage { get; set; }

        [DataMember]
        public decimal? ComplianceOtherValue { get; set; }

        [DataMember]
        public decimal? ComplianceRepayPercentage { get; set; }

        [DataMember]
        public decimal? ComplianceRepayValue { get; set; }

        [DataMember]
        public decimal? ComplianceServicePercentage { get; set; }

        [DataMember]
        public decimal? ComplianceServiceValue { get; set; }

        [DataMember]
        public decimal? ComplianceWagesValue { get; set; }

        [DataMember]
        public decimal? ComplianceWorksPercentage { get; set; }

        [DataMember]
        public decimal? ComplianceWorksValue { get; set; }

        [DataMember]
        public string AdvancePayOtherDescription { get; set; }

        [DataMember]
        public System.DateTime? ComplianceContractEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceGoodsEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceWorksStartDate { get; set; }

        [DataMember]
        public decimal? ComplianceInvestPercentage { get; set; }

        [DataMember]
        public System.DateTime? ComplianceWagesStartDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceContractStartDate { get; set; }

        [DataMember]
        public decimal? ComplianceGoodsPercentage { get; set; }

        [DataMember]
        public System.DateTime? ComplianceGoodsStartDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceInvestEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceInvestStartDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceRepayEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceOtherEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceServiceEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceServiceStartDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceWorksEndDate { get; set; }

        [DataMember]
        public System.DateTime? ComplianceOtherStartDate { get; set; }

        /// <summary>
        /// DataContract sets no Namespace, so the contract namespace is the default built from the
        /// CLR namespace. That matches the explicit Namespace the other contracts in this folder
        /// set, but moving the class to another CLR namespace would change it.
        /// </summary>
        [DataMember]
        public System.DateTime? ComplianceRepayStartDate { get; set; }
    }
}
