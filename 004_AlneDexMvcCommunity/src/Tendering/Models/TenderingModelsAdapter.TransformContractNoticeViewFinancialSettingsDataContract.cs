/*
 * Merges a financial settings data contract into its view model and returns that model. A single
 * Transform method creates the model only when none is given, copies the key, and then copies each
 * optional field whose contract value is non-null. The two nested parts, the amortization plan and
 * the supplier warranties, go through other Transform overloads together with the model's current
 * nested values. Every copied field has its Value written first and its OriginalValue set from it,
 * so each mapped field reads as loaded and unchanged. After all fields, the model and contract are
 * handed to ModelAdapterHelper.FillModelAudit. Because null fields are skipped, calling it on an
 * existing model acts as a partial update rather than a full replace.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transformer for Detail DC: ContractNoticeViewFinancialSettingsDataContract
        /// </summary>
        public static ContractNoticeViewFinancialSettingsModel Transform(ContractNoticeViewFinancialSettingsModel model, ContractNoticeViewFinancialSettingsDataContract dc)
        {
            
            // A null data contract leaves the model untouched and returns it as passed, which may
            // be null. Callers must not assume a non-null result.
            if (dc != null)
            {
				// The model is created only when none is passed. A passed-in model is updated in
				// place, so any field skipped below keeps whatever it held before.
				if (model == null)
				{
					// The new model comes from the parameterless constructor. Every line below
					// writes through a node such as model.Id or model.Warranties without a null
					// check, so the model, whether new or passed in, must already hold a node
					// object for each property. In a new model, fields whose contract value is
					// null keep the constructor's defaults.
					model = new ContractNoticeViewFinancialSettingsModel();
				}



                // Setting Key Fields ValueNode properties
                model.InternalUID = dc.InternalUID;
                // The key is copied even when it is null, unlike the fields below. A reused model
                // therefore always takes the data contract's identity.
                model.Id.Value = dc.Id;
                // The original value is set to the value just assigned, so the key starts out
                // unchanged for change tracking. This line must stay after the Value assignment,
                // because it reads Value back.
                model.Id.OriginalValue = model.Id.Value;

                // Setting Standard ValueNode properties
                if (dc.IsDefinePaymentPlanVisible != null)
                {
                    // Every field from here on follows the same rule. A null in the data contract
                    // means "no value" and skips both Value and OriginalValue. So this method can
                    // never clear a field to null, and an updated model keeps its earlier value
                    // and its earlier original for that field.
                    model.IsDefinePaymentPlanVisible.Value = dc.IsDefinePaymentPlanVisible;
                    // Copying Value into OriginalValue marks the freshly loaded field as
                    // unchanged. Swapping the two lines would store the model's previous value as
                    // the original.
                    model.IsDefinePaymentPlanVisible.OriginalValue = model.IsDefinePaymentPlanVisible.Value;
                }
                // Trace for a reused model whose DefinePaymentPlan node holds Value A and
                // OriginalValue B, which is a pending edit. A contract value C makes both C, so
                // the edit and the old original are both overwritten. A null contract value keeps
                // A and B, so the pending edit survives the call.
                if (dc.DefinePaymentPlan != null)
                {
                    // The contract value is assigned as it comes, with no conversion, default or
                    // range check in this method.
                    model.DefinePaymentPlan.Value = dc.DefinePaymentPlan;
                    // OriginalValue is read back from the model node rather than taken from dc. So
                    // if the node's Value setter stores something other than the raw input, the
                    // original still matches what the node actually holds.
                    model.DefinePaymentPlan.OriginalValue = model.DefinePaymentPlan.Value;
                }
                // Each percentage, value, check and date field is copied on its own. The model
                // does not enforce that a check flag and its matching amount arrive together; one
                // can be set while the other keeps an older value.
                if (dc.AdvancePayments != null)
                {
                    // For example, suppose the contract sets AdvancePayments but leaves
                    // AdvancePaymentsPercentage null. A reused model gets the new flag together
                    // with its earlier percentage. A new model gets the new flag with the
                    // constructor's default percentage.
                    model.AdvancePayments.Value = dc.AdvancePayments;
                    model.AdvancePayments.OriginalValue = model.AdvancePayments.Value;
                }
                if (dc.AdvancePaymentsPercentage != null)
                {
                    // No bounds are applied to the percentage here. A contract value of 150, or a
                    // negative one, is copied into both Value and OriginalValue just as 25 would
                    // be.
                    model.AdvancePaymentsPercentage.Value = dc.AdvancePaymentsPercentage;
                    model.AdvancePaymentsPercentage.OriginalValue = model.AdvancePaymentsPercentage.Value;
                }
                if (dc.RepaymentPlanId != null)
                {
                    // Only the identifier is copied, and the plan it refers to is neither loaded
                    // nor checked here. It is also written independently of the nested
                    // ContractNoticeViewAmortizationPlan mapped further down. On a reused model
                    // the two can therefore come from different calls.
                    model.RepaymentPlanId.Value = dc.RepaymentPlanId;
                    model.RepaymentPlanId.OriginalValue = model.RepaymentPlanId.Value;
                }
                if (dc.AdvancePayIndependentProperty != null)
                {
                    // The independent property and the bank account are plain copies, and neither
                    // is derived from the other. Setting one leaves the other as it was when its
                    // own contract value is null.
                    model.AdvancePayIndependentProperty.Value = dc.AdvancePayIndependentProperty;
                    model.AdvancePayIndependentProperty.OriginalValue = model.AdvancePayIndependentProperty.Value;
                }
                if (dc.AdvancePayBankAccount != null)
                {
                    model.AdvancePayBankAccount.Value = dc.AdvancePayBankAccount;
                    model.AdvancePayBankAccount.OriginalValue = model.AdvancePayBankAccount.Value;
                }
                if (dc.AdvancePayOtherCheck != null)
                {
                    // The other-payment check and its description are linked only by name. A
                    // contract with AdvancePayOtherCheck set and AdvancePayOtherDescription null
                    // leaves the earlier description in place. One with the description set and
                    // the check null leaves the earlier check in place.
                    model.AdvancePayOtherCheck.Value = dc.AdvancePayOtherCheck;
                    model.AdvancePayOtherCheck.OriginalValue = model.AdvancePayOtherCheck.Value;
                }
                if (dc.AdvancePayOtherDescription != null)
                {
                    // For text fields the test is against null only. A string of any length,
                    // including an empty one, passes and replaces the earlier description.
                    model.AdvancePayOtherDescription.Value = dc.AdvancePayOtherDescription;
                    model.AdvancePayOtherDescription.OriginalValue = model.AdvancePayOtherDescription.Value;
                }
                if (dc.FiduciaryEntityCode != null)
                {
                    // The four fiduciary fields are copied one by one. A partial contract can
                    // therefore produce a model whose code is new while the account number, NIT
                    // and attachment identifier still hold values from an earlier call.
                    model.FiduciaryEntityCode.Value = dc.FiduciaryEntityCode;
                    model.FiduciaryEntityCode.OriginalValue = model.FiduciaryEntityCode.Value;
                }
                if (dc.FiduciaryEntityAccountNumber != null)
                {
                    model.FiduciaryEntityAccountNumber.Value = dc.FiduciaryEntityAccountNumber;
                    model.FiduciaryEntityAccountNumber.OriginalValue = model.FiduciaryEntityAccountNumber.Value;
                }
                if (dc.FiduciaryEntityNIT != null)
                {
                    model.FiduciaryEntityNIT.Value = dc.FiduciaryEntityNIT;
                    model.FiduciaryEntityNIT.OriginalValue = model.FiduciaryEntityNIT.Value;
                }
                if (dc.FiduciaryEntityAttachmentId != null)
                {
                    // Only the attachment identifier is stored; no attachment is fetched, opened
                    // or validated by this method.
                    model.FiduciaryEntityAttachmentId.Value = dc.FiduciaryEntityAttachmentId;
                    model.FiduciaryEntityAttachmentId.OriginalValue = model.FiduciaryEntityAttachmentId.Value;
                }
                if (dc.Warranties != null)
                {
                    // Warranties and WarrantiesByLotsGroupsStages are separate nodes, copied in
                    // different places below. Each block reads only its own contract property and
                    // writes only its matching model node. No block reads a value that another
                    // block wrote.
                    model.Warranties.Value = dc.Warranties;
                    model.Warranties.OriginalValue = model.Warranties.Value;
                }
                if (dc.Seriousness != null)
                {
                    // The Seriousness flag does not gate its detail fields. When it is false, a
                    // non-null percentage, minimum wages or value in the contract is still copied
                    // into the model.
                    model.Seriousness.Value = dc.Seriousness;
                    model.Seriousness.OriginalValue = model.Seriousness.Value;
                }
                if (dc.SeriousnessPercentageCheck != null)
                {
                    // The seriousness options arrive as three check-and-amount pairs: percentage,
                    // minimum wages and value. Each of the six nodes is copied on its own, so
                    // after mapping two or all three checks can be set at once if the contract
                    // sends them that way.
                    model.SeriousnessPercentageCheck.Value = dc.SeriousnessPercentageCheck;
                    model.SeriousnessPercentageCheck.OriginalValue = model.SeriousnessPercentageCheck.Value;
                }
                if (dc.SeriousnessPercentage != null)
                {
                    model.SeriousnessPercentage.Value = dc.SeriousnessPercentage;
                    model.SeriousnessPercentage.OriginalValue = model.SeriousnessPercentage.Value;
                }
                if (dc.SeriousnessMinWagesCheck != null)
                {
                    model.SeriousnessMinWagesCheck.Value = dc.SeriousnessMinWagesCheck;
                    model.SeriousnessMinWagesCheck.OriginalValue = model.SeriousnessMinWagesCheck.Value;
                }
                if (dc.SeriousnessMinWages != null)
                {
                    // The minimum wages amount is stored as sent. This method converts it neither
                    // into a money value nor into a percentage.
                    model.SeriousnessMinWages.Value = dc.SeriousnessMinWages;
                    model.SeriousnessMinWages.OriginalValue = model.SeriousnessMinWages.Value;
                }
                // The compliance groups (investment, repayment, contract, wages, works, service,
                // goods and other) each carry a flag, a percentage with its check, a value with
                // its check, and a start and end date. Each member is copied separately under the
                // null-skip rule, so no ordering between start and end dates is checked here.
                if (dc.Compliance != null)
                {
                    // Like Seriousness, the Compliance flag only sets its own node. The group
                    // fields that follow are copied whenever they are non-null, whether this flag
                    // is true, false or skipped.
                    model.Compliance.Value = dc.Compliance;
                    model.Compliance.OriginalValue = model.Compliance.Value;
                }
                if (dc.WarrantiesByLotsGroupsStages != null)
                {
                    model.WarrantiesByLotsGroupsStages.Value = dc.WarrantiesByLotsGroupsStages;
                    model.WarrantiesByLotsGroupsStages.OriginalValue = model.WarrantiesByLotsGroupsStages.Value;
                }
                if (dc.SeriousnessValueCheck != null)
                {
                    // This value pair belongs with the seriousness pairs above despite its
                    // position, and it is copied under the same rules.
                    model.SeriousnessValueCheck.Value = dc.SeriousnessValueCheck;
                    model.SeriousnessValueCheck.OriginalValue = model.SeriousnessValueCheck.Value;
                }
                if (dc.SeriousnessValue != null)
                {
                    model.SeriousnessValue.Value = dc.SeriousnessValue;
                    model.SeriousnessValue.OriginalValue = model.SeriousnessValue.Value;
                }
                if (dc.ComplianceInvestPercentageCheck != null)
                {
                    // Within each compliance group the check and its amount are separate nodes.
                    // Trace: a contract with ComplianceInvestPercentageCheck set and
                    // ComplianceInvestPercentage null leaves a reused model with the earlier
                    // percentage next to the new check.
                    model.ComplianceInvestPercentageCheck.Value = dc.ComplianceInvestPercentageCheck;
                    model.ComplianceInvestPercentageCheck.OriginalValue = model.ComplianceInvestPercentageCheck.Value;
                }
                if (dc.ComplianceInvestment != null)
                {
                    model.ComplianceInvestment.Value = dc.ComplianceInvestment;
                    model.ComplianceInvestment.OriginalValue = model.ComplianceInvestment.Value;
                }
                if (dc.ComplianceInvestPercentage != null)
                {
                    model.ComplianceInvestPercentage.Value = dc.ComplianceInvestPercentage;
                    model.ComplianceInvestPercentage.OriginalValue = model.ComplianceInvestPercentage.Value;
                }
                if (dc.ComplianceInvestValueCheck != null)
                {
                    model.ComplianceInvestValueCheck.Value = dc.ComplianceInvestValueCheck;
                    model.ComplianceInvestValueCheck.OriginalValue = model.ComplianceInvestValueCheck.Value;
                }
                if (dc.ComplianceInvestValue != null)
                {
                    model.ComplianceInvestValue.Value = dc.ComplianceInvestValue;
                    model.ComplianceInvestValue.OriginalValue = model.ComplianceInvestValue.Value;
                }
                if (dc.ComplianceRepayPercentageCheck != null)
                {
                    // The repayment percentage check is copied here, among the investment fields,
                    // while the rest of the repayment group follows below. Anyone editing the
                    // repayment group needs to look in both places.
                    model.ComplianceRepayPercentageCheck.Value = dc.ComplianceRepayPercentageCheck;
                    model.ComplianceRepayPercentageCheck.OriginalValue = model.ComplianceRepayPercentageCheck.Value;
                }
                if (dc.ComplianceInvestStartDate != null)
                {
                    // If only one of the two investment dates is non-null, the model pairs the new
                    // date with the other date. On a reused model that other date is kept from
                    // earlier data; on a new model it is the constructor default.
                    model.ComplianceInvestStartDate.Value = dc.ComplianceInvestStartDate;
                    model.ComplianceInvestStartDate.OriginalValue = model.ComplianceInvestStartDate.Value;
                }
                if (dc.ComplianceInvestEndDate != null)
                {
                    model.ComplianceInvestEndDate.Value = dc.ComplianceInvestEndDate;
                    model.ComplianceInvestEndDate.OriginalValue = model.ComplianceInvestEndDate.Value;
                }
                if (dc.ComplianceRepayment != null)
                {
                    // The repayment group mirrors the investment layout: flag, percentage, value
                    // check and value, then start and end dates. Each node is handled alone.
                    model.ComplianceRepayment.Value = dc.ComplianceRepayment;
                    model.ComplianceRepayment.OriginalValue = model.ComplianceRepayment.Value;
                }
                if (dc.ComplianceRepayPercentage != null)
                {
                    model.ComplianceRepayPercentage.Value = dc.ComplianceRepayPercentage;
                    model.ComplianceRepayPercentage.OriginalValue = model.ComplianceRepayPercentage.Value;
                }
                if (dc.ComplianceRepayValueCheck != null)
                {
                    model.ComplianceRepayValueCheck.Value = dc.ComplianceRepayValueCheck;
                    model.ComplianceRepayValueCheck.OriginalValue = model.ComplianceRepayValueCheck.Value;
                }
                if (dc.ComplianceRepayValue != null)
                {
                    model.ComplianceRepayValue.Value = dc.ComplianceRepayValue;
                    model.ComplianceRepayValue.OriginalValue = model.ComplianceRepayValue.Value;
                }
                if (dc.ComplianceRepayStartDate != null)
                {
                    model.ComplianceRepayStartDate.Value = dc.ComplianceRepayStartDate;
                    model.ComplianceRepayStartDate.OriginalValue = model.ComplianceRepayStartDate.Value;
                }
                if (dc.ComplianceRepayEndDate != null)
                {
                    model.ComplianceRepayEndDate.Value = dc.ComplianceRepayEndDate;
                    model.ComplianceRepayEndDate.OriginalValue = model.ComplianceRepayEndDate.Value;
                }
                if (dc.ComplianceContract != null)
                {
                    // The contract group is handled exactly like the investment and repayment
                    // groups. No field in one group is read when another is filled, so a contract
                    // may fill this group while leaving the others as they were.
                    model.ComplianceContract.Value = dc.ComplianceContract;
                    model.ComplianceContract.OriginalValue = model.ComplianceContract.Value;
                }
                if (dc.ComplianceContractPercentageCheck != null)
                {
                    model.ComplianceContractPercentageCheck.Value = dc.ComplianceContractPercentageCheck;
                    model.ComplianceContractPercentageCheck.OriginalValue = model.ComplianceContractPercentageCheck.Value;
                }
                if (dc.ComplianceContractPercentage != null)
                {
                    model.ComplianceContractPercentage.Value = dc.ComplianceContractPercentage;
                    model.ComplianceContractPercentage.OriginalValue = model.ComplianceContractPercentage.Value;
                }
                if (dc.ComplianceContractValueCheck != null)
                {
                    model.ComplianceContractValueCheck.Value = dc.ComplianceContractValueCheck;
                    model.ComplianceContractValueCheck.OriginalValue = model.ComplianceContractValueCheck.Value;
                }
                if (dc.ComplianceContractValue != null)
                {
                    model.ComplianceContractValue.Value = dc.ComplianceContractValue;
                    model.ComplianceContractValue.OriginalValue = model.ComplianceContractValue.Value;
                }
                if (dc.ComplianceContractStartDate != null)
                {
                    model.ComplianceContractStartDate.Value = dc.ComplianceContractStartDate;
                    model.ComplianceContractStartDate.OriginalValue = model.ComplianceContractStartDate.Value;
                }
                if (dc.ComplianceContractEndDate != null)
                {
                    model.ComplianceContractEndDate.Value = dc.ComplianceContractEndDate;
                    model.ComplianceContractEndDate.OriginalValue = model.ComplianceContractEndDate.Value;
                }
                if (dc.ComplianceWages != null)
                {
                    // In the wages group, as in the others, the flag and the amounts are not
                    // cross-checked. Both a percentage check and a value check can end up set, or
                    // an amount can be filled while its check stays unset.
                    model.ComplianceWages.Value = dc.ComplianceWages;
                    model.ComplianceWages.OriginalValue = model.ComplianceWages.Value;
                }
                if (dc.ComplianceWagesPercentageCheck != null)
                {
                    model.ComplianceWagesPercentageCheck.Value = dc.ComplianceWagesPercentageCheck;
                    model.ComplianceWagesPercentageCheck.OriginalValue = model.ComplianceWagesPercentageCheck.Value;
                }
                if (dc.ComplianceWagesPercentage != null)
                {
                    model.ComplianceWagesPercentage.Value = dc.ComplianceWagesPercentage;
                    model.ComplianceWagesPercentage.OriginalValue = model.ComplianceWagesPercentage.Value;
                }
                if (dc.ComplianceWagesValueCheck != null)
                {
                    model.ComplianceWagesValueCheck.Value = dc.ComplianceWagesValueCheck;
                    model.ComplianceWagesValueCheck.OriginalValue = model.ComplianceWagesValueCheck.Value;
                }
                if (dc.ComplianceWagesValue != null)
                {
                    model.ComplianceWagesValue.Value = dc.ComplianceWagesValue;
                    model.ComplianceWagesValue.OriginalValue = model.ComplianceWagesValue.Value;
                }
                if (dc.ComplianceWagesStartDate != null)
                {
                    model.ComplianceWagesStartDate.Value = dc.ComplianceWagesStartDate;
                    model.ComplianceWagesStartDate.OriginalValue = model.ComplianceWagesStartDate.Value;
                }
                if (dc.ComplianceWagesEndDate != null)
                {
                    model.ComplianceWagesEndDate.Value = dc.ComplianceWagesEndDate;
                    model.ComplianceWagesEndDate.OriginalValue = model.ComplianceWagesEndDate.Value;
                }
                if (dc.ComplianceWorksQuality != null)
                {
                    // The works, service and goods groups begin with a quality node instead of a
                    // plain flag. The copying rule is the same: a non-null contract value
                    // overwrites Value and OriginalValue together.
                    model.ComplianceWorksQuality.Value = dc.ComplianceWorksQuality;
                    model.ComplianceWorksQuality.OriginalValue = model.ComplianceWorksQuality.Value;
                }
                if (dc.ComplianceWorksPercentageCheck != null)
                {
                    model.ComplianceWorksPercentageCheck.Value = dc.ComplianceWorksPercentageCheck;
                    model.ComplianceWorksPercentageCheck.OriginalValue = model.ComplianceWorksPercentageCheck.Value;
                }
                if (dc.ComplianceWorksPercentage != null)
                {
                    model.ComplianceWorksPercentage.Value = dc.ComplianceWorksPercentage;
                    model.ComplianceWorksPercentage.OriginalValue = model.ComplianceWorksPercentage.Value;
                }
                if (dc.ComplianceWorksValueCheck != null)
                {
                    model.ComplianceWorksValueCheck.Value = dc.ComplianceWorksValueCheck;
                    model.ComplianceWorksValueCheck.OriginalValue = model.ComplianceWorksValueCheck.Value;
                }
                if (dc.ComplianceWorksValue != null)
                {
                    model.ComplianceWorksValue.Value = dc.ComplianceWorksValue;
                    model.ComplianceWorksValue.OriginalValue = model.ComplianceWorksValue.Value;
                }
                if (dc.ComplianceWorksStartDate != null)
                {
                    model.ComplianceWorksStartDate.Value = dc.ComplianceWorksStartDate;
                    model.ComplianceWorksStartDate.OriginalValue = model.ComplianceWorksStartDate.Value;
                }
                if (dc.ComplianceWorksEndDate != null)
                {
                    model.ComplianceWorksEndDate.Value = dc.ComplianceWorksEndDate;
                    model.ComplianceWorksEndDate.OriginalValue = model.ComplianceWorksEndDate.Value;
                }
                if (dc.ComplianceServiceQuality != null)
                {
                    // Service quality trace: a reused model holding Value X and OriginalValue Y
                    // for this node keeps both when the contract value is null. Otherwise both
                    // show the contract value.
                    model.ComplianceServiceQuality.Value = dc.ComplianceServiceQuality;
                    model.ComplianceServiceQuality.OriginalValue = model.ComplianceServiceQuality.Value;
                }
                if (dc.ComplianceServicePercentageCheck != null)
                {
                    model.ComplianceServicePercentageCheck.Value = dc.ComplianceServicePercentageCheck;
                    model.ComplianceServicePercentageCheck.OriginalValue = model.ComplianceServicePercentageCheck.Value;
                }
                if (dc.ComplianceServicePercentage != null)
                {
                    model.ComplianceServicePercentage.Value = dc.ComplianceServicePercentage;
                    model.ComplianceServicePercentage.OriginalValue = model.ComplianceServicePercentage.Value;
                }
                if (dc.ComplianceServiceValueCheck != null)
                {
                    model.ComplianceServiceValueCheck.Value = dc.ComplianceServiceValueCheck;
                    model.ComplianceServiceValueCheck.OriginalValue = model.ComplianceServiceValueCheck.Value;
                }
                if (dc.ComplianceServiceValue != null)
                {
                    model.ComplianceServiceValue.Value = dc.ComplianceServiceValue;
                    model.ComplianceServiceValue.OriginalValue = model.ComplianceServiceValue.Value;
                }
                if (dc.ComplianceServiceStartDate != null)
                {
                    model.ComplianceServiceStartDate.Value = dc.ComplianceServiceStartDate;
                    model.ComplianceServiceStartDate.OriginalValue = model.ComplianceServiceStartDate.Value;
                }
                if (dc.ComplianceServiceEndDate != null)
                {
                    model.ComplianceServiceEndDate.Value = dc.ComplianceServiceEndDate;
                    model.ComplianceServiceEndDate.OriginalValue = model.ComplianceServiceEndDate.Value;
                }
                if (dc.ComplianceGoodsQuality != null)
                {
                    // Goods quality starts the last quality group. Its percentage, value and date
                    // nodes below are copied independently, as in the works and service groups.
                    model.ComplianceGoodsQuality.Value = dc.ComplianceGoodsQuality;
                    model.ComplianceGoodsQuality.OriginalValue = model.ComplianceGoodsQuality.Value;
                }
                if (dc.ComplianceGoodsPercentageCheck != null)
                {
                    model.ComplianceGoodsPercentageCheck.Value = dc.ComplianceGoodsPercentageCheck;
                    model.ComplianceGoodsPercentageCheck.OriginalValue = model.ComplianceGoodsPercentageCheck.Value;
                }
                if (dc.ComplianceGoodsPercentage != null)
                {
                    model.ComplianceGoodsPercentage.Value = dc.ComplianceGoodsPercentage;
                    model.ComplianceGoodsPercentage.OriginalValue = model.ComplianceGoodsPercentage.Value;
                }
                if (dc.ComplianceGoodsValueCheck != null)
                {
                    model.ComplianceGoodsValueCheck.Value = dc.ComplianceGoodsValueCheck;
                    model.ComplianceGoodsValueCheck.OriginalValue = model.ComplianceGoodsValueCheck.Value;
                }
                if (dc.ComplianceGoodsValue != null)
                {
                    model.ComplianceGoodsValue.Value = dc.ComplianceGoodsValue;
                    model.ComplianceGoodsValue.OriginalValue = model.ComplianceGoodsValue.Value;
                }
                if (dc.ComplianceGoodsStartDate != null)
                {
                    model.ComplianceGoodsStartDate.Value = dc.ComplianceGoodsStartDate;
                    model.ComplianceGoodsStartDate.OriginalValue = model.ComplianceGoodsStartDate.Value;
                }
                if (dc.ComplianceGoodsEndDate != null)
                {
                    model.ComplianceGoodsEndDate.Value = dc.ComplianceGoodsEndDate;
                    model.ComplianceGoodsEndDate.OriginalValue = model.ComplianceGoodsEndDate.Value;
                }
                if (dc.ComplianceOther != null)
                {
                    // The other group differs from the quality groups by having a description node
                    // next to its flag. The flag and the description are copied independently, so
                    // a contract that sets only the flag leaves an earlier description in the
                    // model.
                    model.ComplianceOther.Value = dc.ComplianceOther;
                    model.ComplianceOther.OriginalValue = model.ComplianceOther.Value;
                }
                if (dc.ComplianceOtherDescription != null)
                {
                    // The description is copied as it comes; as with the earlier text fields, only
                    // null is skipped.
                    model.ComplianceOtherDescription.Value = dc.ComplianceOtherDescription;
                    model.ComplianceOtherDescription.OriginalValue = model.ComplianceOtherDescription.Value;
                }
                if (dc.ComplianceOtherPercentageCheck != null)
                {
                    model.ComplianceOtherPercentageCheck.Value = dc.ComplianceOtherPercentageCheck;
                    model.ComplianceOtherPercentageCheck.OriginalValue = model.ComplianceOtherPercentageCheck.Value;
                }
                if (dc.ComplianceOtherPercentage != null)
                {
                    model.ComplianceOtherPercentage.Value = dc.ComplianceOtherPercentage;
                    model.ComplianceOtherPercentage.OriginalValue = model.ComplianceOtherPercentage.Value;
                }
                if (dc.ComplianceOtherValueCheck != null)
                {
                    model.ComplianceOtherValueCheck.Value = dc.ComplianceOtherValueCheck;
                    model.ComplianceOtherValueCheck.OriginalValue = model.ComplianceOtherValueCheck.Value;
                }
                if (dc.ComplianceOtherValue != null)
                {
                    // The value and percentage amounts of the other group are stored side by side,
                    // and neither is derived from the other. For example, a percentage of 10
                    // neither sets nor changes the value.
                    model.ComplianceOtherValue.Value = dc.ComplianceOtherValue;
                    model.ComplianceOtherValue.OriginalValue = model.ComplianceOtherValue.Value;
                }
                if (dc.ComplianceOtherStartDate != null)
                {
                    model.ComplianceOtherStartDate.Value = dc.ComplianceOtherStartDate;
                    model.ComplianceOtherStartDate.OriginalValue = model.ComplianceOtherStartDate.Value;
                }
                if (dc.ComplianceOtherEndDate != null)
                {
                    model.ComplianceOtherEndDate.Value = dc.ComplianceOtherEndDate;
                    model.ComplianceOtherEndDate.OriginalValue = model.ComplianceOtherEndDate.Value;
                }
                // Civil liability fields follow the same null-skip rule. Its value, percentage and
                // minimum-wage options are independent fields, not one exclusive choice, in this
                // mapping.
                if (dc.CivilLiability != null)
                {
                    model.CivilLiability.Value = dc.CivilLiability;
                    model.CivilLiability.OriginalValue = model.CivilLiability.Value;
                }
                if (dc.CivilLiabilityValueCheck != null)
                {
                    // Trace: a contract carrying CivilLiabilityValueCheck and CivilLiabilityValue,
                    // but null for the percentage and minimum wages pairs, updates only the value
                    // pair. The model keeps whatever other pairs it already held.
                    model.CivilLiabilityValueCheck.Value = dc.CivilLiabilityValueCheck;
                    model.CivilLiabilityValueCheck.OriginalValue = model.CivilLiabilityValueCheck.Value;
                }
                if (dc.CivilLiabilityValue != null)
                {
                    model.CivilLiabilityValue.Value = dc.CivilLiabilityValue;
                    model.CivilLiabilityValue.OriginalValue = model.CivilLiabilityValue.Value;
                }
                if (dc.CivilLiabilityPercentageCheck != null)
                {
                    model.CivilLiabilityPercentageCheck.Value = dc.CivilLiabilityPercentageCheck;
                    model.CivilLiabilityPercentageCheck.OriginalValue = model.CivilLiabilityPercentageCheck.Value;
                }
                if (dc.CivilLiabilityPercentage != null)
                {
                    // Trace for a reused model: a contract that sets only CivilLiabilityPercentage
                    // leaves the percentage check as it was. The model can then show a new
                    // percentage while the check still reads its earlier state.
                    model.CivilLiabilityPercentage.Value = dc.CivilLiabilityPercentage;
                    model.CivilLiabilityPercentage.OriginalValue = model.CivilLiabilityPercentage.Value;
                }
                if (dc.CivilLiabilityMinWagesCheck != null)
                {
                    model.CivilLiabilityMinWagesCheck.Value = dc.CivilLiabilityMinWagesCheck;
                    model.CivilLiabilityMinWagesCheck.OriginalValue = model.CivilLiabilityMinWagesCheck.Value;
                }
                if (dc.CivilLiabilityMinWages != null)
                {
                    model.CivilLiabilityMinWages.Value = dc.CivilLiabilityMinWages;
                    model.CivilLiabilityMinWages.OriginalValue = model.CivilLiabilityMinWages.Value;
                }

                // Nested plan data is mapped by the matching Transform overload instead of being
                // assigned directly. The existing nested model is passed in, so a reused model has
                // its amortization plan updated in place rather than replaced.
                if (dc.ContractNoticeViewAmortizationPlan != null)
                {
                    // If the current nested value is null, the overload is expected to create it,
                    // in the same way as this method does for the top-level model.
                    model.ContractNoticeViewAmortizationPlan.Value = Transform(model.ContractNoticeViewAmortizationPlan.Value, dc.ContractNoticeViewAmortizationPlan);
                    // The original is set to the same nested instance as Value, so both refer to
                    // one object after this line.
                    model.ContractNoticeViewAmortizationPlan.OriginalValue = model.ContractNoticeViewAmortizationPlan.Value;
                }
                // Proof of deposit is a plain node copied by value, unlike the nested nodes on
                // either side of it, which go through Transform.
                if (dc.ProofOfDeposit != null)
                {
                    model.ProofOfDeposit.Value = dc.ProofOfDeposit;
                    model.ProofOfDeposit.OriginalValue = model.ProofOfDeposit.Value;
                }
                if (dc.ProofOfDepositDocumentId != null)
                {
                    // The document identifier and the warranty value are copied apart from the
                    // ProofOfDeposit flag. A reused model can therefore keep an earlier document
                    // identifier after a contract that changes only the flag.
                    model.ProofOfDepositDocumentId.Value = dc.ProofOfDepositDocumentId;
                    model.ProofOfDepositDocumentId.OriginalValue = model.ProofOfDepositDocumentId.Value;
                }
                if (dc.ProofOfDepositWarrantyValue != null)
                {
                    model.ProofOfDepositWarrantyValue.Value = dc.ProofOfDepositWarrantyValue;
                    model.ProofOfDepositWarrantyValue.OriginalValue = model.ProofOfDepositWarrantyValue.Value;
                }
                if (dc.ProofOfDepositDocumentUploadInSalesContract != null)
                {
                    // This flag is copied like the others; the method itself does not upload, move
                    // or check any document.
                    model.ProofOfDepositDocumentUploadInSalesContract.Value = dc.ProofOfDepositDocumentUploadInSalesContract;
                    model.ProofOfDepositDocumentUploadInSalesContract.OriginalValue = model.ProofOfDepositDocumentUploadInSalesContract.Value;
                }

                // Supplier warranties are also mapped through a Transform overload that reuses the
                // existing nested value. A null here leaves any previous nested warranties and
                // their original untouched.
                if (dc.SupplierWarranties != null)
                {
                    // The nested result is assigned back to Value, so a newly created nested model
                    // replaces a null one.
                    model.SupplierWarranties.Value = Transform(model.SupplierWarranties.Value, dc.SupplierWarranties);
                    // Because Value and OriginalValue hold one instance, any later change made
                    // inside the nested supplier warranties shows through both references. This
                    // differs from a plain node, where Value can be replaced while OriginalValue
                    // keeps the loaded value.
                    model.SupplierWarranties.OriginalValue = model.SupplierWarranties.Value;
                }
                if (dc.DueDateToDeliverWarranties != null)
                {
                    // The due date and the delivery date are copied independently and never
                    // compared here. A delivery date later than the due date is stored as sent.
                    model.DueDateToDeliverWarranties.Value = dc.DueDateToDeliverWarranties;
                    model.DueDateToDeliverWarranties.OriginalValue = model.DueDateToDeliverWarranties.Value;
                }
                if (dc.WarrantiesDeliveryDate != null)
                {
                    model.WarrantiesDeliveryDate.Value = dc.WarrantiesDeliveryDate;
                    model.WarrantiesDeliveryDate.OriginalValue = model.WarrantiesDeliveryDate.Value;
                }
                // The two settings identifiers are optional values, not key fields. Unlike Id,
                // they are skipped when null, so a reused model may keep identifiers from earlier
                // data.
                if (dc.ContractDetailFinancialSettingsId != null)
                {
                    // Neither settings identifier is compared with Id or InternalUID. Whether they
                    // match the key or differ from it has no effect on the mapping.
                    model.ContractDetailFinancialSettingsId.Value = dc.ContractDetailFinancialSettingsId;
                    model.ContractDetailFinancialSettingsId.OriginalValue = model.ContractDetailFinancialSettingsId.Value;
                }
                if (dc.ContractNoticeFinancialSettingsId != null)
                {
                    // This is the last copy before the audit fill. From this point, every node
                    // whose contract value was non-null has Value equal to OriginalValue, and that
                    // is the state in which the model reaches FillModelAudit.
                    model.ContractNoticeFinancialSettingsId.Value = dc.ContractNoticeFinancialSettingsId;
                    model.ContractNoticeFinancialSettingsId.OriginalValue = model.ContractNoticeFinancialSettingsId.Value;
                }
                // Audit data is filled last, after all values and originals are in place, and only
                // when the data contract is not null.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // The result is null only when both arguments were null. Otherwise it is the passed
            // model or the newly created one.
            return model;
        }
    }
}
