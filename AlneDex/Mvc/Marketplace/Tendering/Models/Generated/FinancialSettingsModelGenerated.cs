// Stand-in for the product's own code: the generated base of the marketplace financial settings of a procedure request or amendment
// (part 024's procedure edit reads the settings' nodes through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// SerializableAttribute is not inherited, so the derived financial settings model must carry
    /// its own attribute to be serialized. Being abstract, this class is only ever built as part of
    /// a derived instance.
    /// </summary>
    [Serializable]
    public abstract class FinancialSettingsModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// The base constructor runs first. This body then creates every declared node and passes
        /// it to AddChildNode in the same order as the properties are declared, so the child order
        /// follows the declarations rather than any grouping by topic.
        /// </summary>
        protected FinancialSettingsModelGenerated()
        {
            // The node types are written with their full namespace because the file imports only
            // the models namespace; a using directive for the value-nodes namespace would allow
            // the short names. Assigning inside the AddChildNode call stores the node on the
            // property and adds that same instance in one step.
            AddChildNode(AdvancePayBankAccount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AdvancePayIndependentProperty = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AdvancePayOtherCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // AdvancePayments is the main advance-payment flag beside BankAccount,
            // IndependentProperty and OtherCheck. The only other advance-payment node is the
            // string AdvancePayOtherDescription, created much further down among the value nodes.
            AddChildNode(AdvancePayments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // Civil liability has a main flag and three check flags, for min wages, percentage and
            // value. Each check is named alongside a node created later without the Check suffix:
            // an Int64 for the min wages, and decimals for the percentage and the value.
            AddChildNode(CivilLiability = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(CivilLiabilityMinWagesCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(CivilLiabilityPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(CivilLiabilityValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // From Compliance on, the booleans cover eight compliance areas: contract, goods,
            // investment, other, repayment, service, wages and works. Each area has a
            // percentage-check flag and a value-check flag. Each area also gets a decimal
            // percentage, a decimal value, a start date and an end date node later on.
            AddChildNode(Compliance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceContract = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceContractPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceContractValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceGoodsPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // The area flags do not follow one naming pattern. Goods, service and works end in
            // Quality, and investment and repayment use full nouns. Contract, other and wages use
            // the bare area name. Code that builds member names from an area must list these by
            // hand.
            AddChildNode(ComplianceGoodsQuality = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceGoodsValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceInvestPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceInvestValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceInvestment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceOther = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceOtherPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceOtherValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceRepayPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceRepayValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceRepayment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceServicePercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceServiceQuality = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceServiceValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceWages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceWagesPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceWagesValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceWorksPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceWorksQuality = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ComplianceWorksValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // DefinePaymentPlan is the only payment-plan flag. The only plan node beside it is
            // RepaymentPlanId, an Int64 created among the value nodes.
            AddChildNode(DefinePaymentPlan = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // Seriousness repeats the civil liability shape: a main flag plus min wages,
            // percentage and value checks. SeriousnessMinWages is an Int64, and
            // SeriousnessPercentage and SeriousnessValue are decimals.
            AddChildNode(Seriousness = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(SeriousnessMinWagesCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(SeriousnessPercentageCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(SeriousnessValueCheck = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // Warranties and WarrantiesByLotsGroupsStages close the run of boolean nodes; every
            // node created up to here is a BooleanValueNode.
            AddChildNode(Warranties = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(WarrantiesByLotsGroupsStages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // This is the first non-boolean node. As an Int64 it takes a whole count such as 3 but
            // not 2.5, unlike the decimal percentage and value nodes beside it.
            AddChildNode(CivilLiabilityMinWages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(CivilLiabilityPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(CivilLiabilityValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            // ComplianceOtherDescription is the only free-text node of the compliance areas.
            // ComplianceOtherDescriptionResourceKey is a fixed literal naming it, so renaming the
            // member or the model leaves the key on the old name until the literal is changed by
            // hand.
            AddChildNode(ComplianceOtherDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            // The wages end date and wages percentage are created here, ahead of the other areas'
            // dates and values. As a result, the wages area's nodes are spread across the child
            // order rather than kept together.
            AddChildNode(ComplianceWagesEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceWagesPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            // ProofOfDeposit is a boolean even though it is created among the value nodes, after
            // the run of flags.
            AddChildNode(ProofOfDeposit = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // RepaymentPlanId is an Int64 node, so it holds a plan as a whole-number identifier,
            // not as a nested model.
            AddChildNode(RepaymentPlanId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(SeriousnessMinWages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(SeriousnessPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(SeriousnessValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            // From here to ComplianceWorksValue come the decimal percentage and value nodes of the
            // compliance areas. The exceptions are the wages percentage, created earlier, and the
            // goods and investment percentages, created later among the dates.
            AddChildNode(ComplianceContractPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceContractValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceGoodsValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceInvestValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceOtherPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceOtherValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceRepayPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceRepayValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceServicePercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceServiceValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceWagesValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceWorksPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceWorksValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            // AdvancePayOtherDescription is the second string node and the only free text of the
            // advance payments.
            AddChildNode(AdvancePayOtherDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            // The date nodes start here. Each of the eight compliance areas gets a start and an
            // end date, but neither in area order nor with start before end. For example, the
            // contract's end date comes here while its start date follows five nodes later.
            AddChildNode(ComplianceContractEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceGoodsEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceWorksStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // ComplianceInvestPercentage and, further on, ComplianceGoodsPercentage are decimals
            // created among the dates, apart from the other areas' percentages.
            AddChildNode(ComplianceInvestPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceWagesStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceContractStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceGoodsPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(ComplianceGoodsStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceInvestEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceServiceEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceServiceStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceWorksEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceOtherStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceRepayStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceInvestStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ComplianceRepayEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // ComplianceOtherEndDate is the last node created, so it is the final node passed to
            // AddChildNode.
            AddChildNode(ComplianceOtherEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdvancePayBankAccount { get; set; }

        /// <summary>
        /// Every property is an auto-property. Setting one stores a new reference but does not call
        /// AddChildNode, so code that replaces a node through the setter leaves the tree holding
        /// the constructor's node, not the new one.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdvancePayIndependentProperty { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdvancePayOtherCheck { get; set; }

        /// <summary>
        /// AdvancePayments is a plain flag node; nothing in this class makes the three other
        /// advance-payment flags depend on it.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdvancePayments { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CivilLiability { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CivilLiabilityMinWagesCheck { get; set; }

        /// <summary>
        /// Check flags and the nodes named for them are separate, and this class has no logic tying
        /// a flag to its value node.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CivilLiabilityPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CivilLiabilityValueCheck { get; set; }

        /// <summary>
        /// Compliance is one flag above the eight area flags; this class does not link its value to
        /// theirs.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Compliance { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceContract { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceContractPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceContractValueCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceGoodsPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceGoodsQuality { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceGoodsValueCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceInvestPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceInvestValueCheck { get; set; }

        /// <summary>
        /// ComplianceInvestment is the investment area's flag, yet its checks use the shorter
        /// Invest, as ComplianceInvestPercentageCheck above does.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceInvestment { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceOther { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceOtherPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceOtherValueCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceRepayPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceRepayValueCheck { get; set; }

        /// <summary>
        /// ComplianceRepayment likewise uses the full noun, while its checks, values and dates use
        /// Repay.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceRepayment { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceServicePercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceServiceQuality { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceServiceValueCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWages { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWagesPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWagesValueCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWorksPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWorksQuality { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplianceWorksValueCheck { get; set; }

        /// <summary>
        /// DefinePaymentPlan is a boolean, while RepaymentPlanId further down holds a number; they
        /// are separate nodes with no link made here.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DefinePaymentPlan { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Seriousness { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SeriousnessMinWagesCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SeriousnessPercentageCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SeriousnessValueCheck { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Warranties { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode WarrantiesByLotsGroupsStages { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CivilLiabilityMinWages { get; set; }

        /// <summary>
        /// CivilLiabilityPercentage and CivilLiabilityValue are decimal nodes, and this class holds
        /// no range of its own for them.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode CivilLiabilityPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode CivilLiabilityValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ComplianceOtherDescription { get; set; }

        /// <summary>
        /// The wages end date is declared here, beside the wages percentage and away from the other
        /// dates, matching the constructor's order.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceWagesEndDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceWagesPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ProofOfDeposit { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RepaymentPlanId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SeriousnessMinWages { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SeriousnessPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SeriousnessValue { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceContractPercentage { get; set; }

        /// <summary>
        /// The area value nodes are decimals. Each shares its name, minus the Check suffix, with a
        /// ValueCheck or PercentageCheck flag declared among the booleans above.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceContractValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceGoodsValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceInvestValue { get; set; }

        /// <summary>
        /// The other area has both a percentage and a value like the rest, plus the description
        /// string declared earlier.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceOtherPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceOtherValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceRepayPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceRepayValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceServicePercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceServiceValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceWagesValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceWorksPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceWorksValue { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdvancePayOtherDescription { get; set; }

        /// <summary>
        /// The contract and goods end dates and the works start date are declared before their
        /// counterparts, which come further down.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceContractEndDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceGoodsEndDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceWorksStartDate { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceInvestPercentage { get; set; }

        /// <summary>
        /// ComplianceWagesStartDate sits here, while the wages end date is declared far above,
        /// beside the wages percentage.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceWagesStartDate { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceContractStartDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ComplianceGoodsPercentage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceGoodsStartDate { get; set; }

        /// <summary>
        /// The investment end date comes before its start date, ComplianceInvestStartDate, which is
        /// declared near the end of the class.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceInvestEndDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceServiceEndDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceServiceStartDate { get; set; }

        /// <summary>
        /// ComplianceWorksEndDate completes the works pair, whose start date is declared earlier
        /// beside the goods end date.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceWorksEndDate { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceOtherStartDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceRepayStartDate { get; set; }

        // The other ends and start of the compliance warranties' terms, as part 024's request settings dialog of an amendment edits them
        // beside the other warranties' (of the same kind as theirs).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceInvestStartDate { get; set; }

        /// <summary>
        /// ComplianceRepayEndDate pairs with ComplianceRepayStartDate, declared just above the
        /// investment start date.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceRepayEndDate { get; set; }

        /// <summary>
        /// ComplianceOtherEndDate is the last node property, matching the last AddChildNode call,
        /// so declaration order and child order stay aligned to the end.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ComplianceOtherEndDate { get; set; }

        // The resource key of the other compliance warranty's description (the request settings dialog of an amendment shows its text as
        // the description field's help text and title): the model's member by its full name.
        public const string ComplianceOtherDescriptionResourceKey = "AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel.ComplianceOtherDescription";
    }
}
