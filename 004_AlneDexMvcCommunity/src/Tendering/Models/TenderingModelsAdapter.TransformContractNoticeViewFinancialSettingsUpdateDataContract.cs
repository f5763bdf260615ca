/*
 * Merges a ContractNoticeViewFinancialSettingsUpdateDataContract into a
 * ContractNoticeViewFinancialSettingsModel, and creates the model when none is passed.
 * InternalUID, Id and VersionNumber are copied on every merge. Every other field is copied only
 * when the contract carries a value for it, so a null in the contract keeps whatever the model
 * already held. Each copied field gets the same value in both Value and OriginalValue, so it reads
 * as unedited after the merge. Two nested members, the amortization plan and the supplier
 * warranties, are merged through other Transform overloads of this partial class, which receive
 * the model's current nested value.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.CommonBusiness.Mvc.Core._Base.EntityBase.Models;
    
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, or a new one, with the contract's data applied. When dc
        /// is null nothing is touched and model is returned as passed, which may itself be null.
        /// Callers must use the return value, because a fresh instance is created when model is
        /// null. Example: model null and dc non-null gives a new model filled from dc. Model
        /// non-null and dc null returns that same model unchanged.
        /// </summary>
        public static ContractNoticeViewFinancialSettingsModel Transform(ContractNoticeViewFinancialSettingsModel model, ContractNoticeViewFinancialSettingsUpdateDataContract dc)
        {
            // This guard covers the whole merge. A null contract skips every assignment, including
            // the unconditional ones below, and no new model is created either.
            if (dc != null)
            {
                // Only this branch allocates. An existing model is changed in place, so any other
                // reference to the same instance sees the merged values.
                if (model == null)
                {
                    // Create a new model if we don;t have an existing one.
                    model = new ContractNoticeViewFinancialSettingsModel();
                }
                
                // InternalUID has no null or HasValue test. Whatever the contract holds replaces
                // the model's value.
                model.InternalUID = dc.InternalUID;

                // Id is also written with no test, so after any merge the model takes the
                // contract's identifier, even if it held a different one before.
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the two equal, so a comparison of
                // them sees no pending change for Id. The same pair of assignments follows every
                // field below.
                model.Id.OriginalValue = model.Id.Value;
                // From here on, each nullable field uses HasValue as its filter, and null means
                // leave the model as it is. This merge therefore cannot set a field back to null.
                // A skipped field also keeps its existing Value and OriginalValue pair, so an edit
                // already pending on it stays pending. Example: if the model's
                // IsDefinePaymentPlanVisible is true and the contract sends null, it stays true.
                // If the contract sends false, Value and OriginalValue both become false.
                if (dc.IsDefinePaymentPlanVisible.HasValue)
                {
                    model.IsDefinePaymentPlanVisible.Value = dc.IsDefinePaymentPlanVisible;
                    model.IsDefinePaymentPlanVisible.OriginalValue = model.IsDefinePaymentPlanVisible.Value;
                }
                // DefinePaymentPlan is stored apart from IsDefinePaymentPlanVisible, and neither
                // is derived from the other. A contract may carry one without the other.
                if (dc.DefinePaymentPlan.HasValue)
                {
                    model.DefinePaymentPlan.Value = dc.DefinePaymentPlan;
                    model.DefinePaymentPlan.OriginalValue = model.DefinePaymentPlan.Value;
                }
                // AdvancePayments and AdvancePaymentsPercentage are applied or skipped
                // independently. A contract with only one of them leaves the model mixing a new
                // value with a prior one.
                if (dc.AdvancePayments.HasValue)
                {
                    model.AdvancePayments.Value = dc.AdvancePayments;
                    model.AdvancePayments.OriginalValue = model.AdvancePayments.Value;
                }
                if (dc.AdvancePaymentsPercentage.HasValue)
                {
                    model.AdvancePaymentsPercentage.Value = dc.AdvancePaymentsPercentage;
                    model.AdvancePaymentsPercentage.OriginalValue = model.AdvancePaymentsPercentage.Value;
                }
                // RepaymentPlanId is copied as a plain value. Nothing here compares it with the
                // nested ContractNoticeViewAmortizationPlan merged further down.
                if (dc.RepaymentPlanId.HasValue)
                {
                    model.RepaymentPlanId.Value = dc.RepaymentPlanId;
                    model.RepaymentPlanId.OriginalValue = model.RepaymentPlanId.Value;
                }
                // AdvancePayIndependentProperty, AdvancePayBankAccount and AdvancePayOtherCheck
                // are separate nullable flags. Setting one never clears another, so several can be
                // true at once after a merge.
                if (dc.AdvancePayIndependentProperty.HasValue)
                {
                    model.AdvancePayIndependentProperty.Value = dc.AdvancePayIndependentProperty;
                    model.AdvancePayIndependentProperty.OriginalValue = model.AdvancePayIndependentProperty.Value;
                }
                if (dc.AdvancePayBankAccount.HasValue)
                {
                    model.AdvancePayBankAccount.Value = dc.AdvancePayBankAccount;
                    model.AdvancePayBankAccount.OriginalValue = model.AdvancePayBankAccount.Value;
                }
                if (dc.AdvancePayOtherCheck.HasValue)
                {
                    model.AdvancePayOtherCheck.Value = dc.AdvancePayOtherCheck;
                    model.AdvancePayOtherCheck.OriginalValue = model.AdvancePayOtherCheck.Value;
                }
                // String fields are tested against null rather than HasValue. An empty string is
                // not null in C#, so it does replace the model's text, while a null keeps it.
                if (dc.AdvancePayOtherDescription != null)
                {
                    model.AdvancePayOtherDescription.Value = dc.AdvancePayOtherDescription;
                    model.AdvancePayOtherDescription.OriginalValue = model.AdvancePayOtherDescription.Value;
                }
                // The fiduciary entity code, account number and NIT follow the same string rule.
                // FiduciaryEntityAttachmentId, which is nullable, is tested with HasValue instead.
                if (dc.FiduciaryEntityCode != null)
                {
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
                if (dc.FiduciaryEntityAttachmentId.HasValue)
                {
                    model.FiduciaryEntityAttachmentId.Value = dc.FiduciaryEntityAttachmentId;
                    model.FiduciaryEntityAttachmentId.OriginalValue = model.FiduciaryEntityAttachmentId.Value;
                }
                // Warranties and the Seriousness fields after it are copied one by one. This
                // method never relates a Check flag to its percentage, minimum wages or value
                // amount, so a flag and its amount can come from different merges.
                if (dc.Warranties.HasValue)
                {
                    model.Warranties.Value = dc.Warranties;
                    model.Warranties.OriginalValue = model.Warranties.Value;
                }
                if (dc.Seriousness.HasValue)
                {
                    model.Seriousness.Value = dc.Seriousness;
                    model.Seriousness.OriginalValue = model.Seriousness.Value;
                }
                if (dc.SeriousnessPercentageCheck.HasValue)
                {
                    model.SeriousnessPercentageCheck.Value = dc.SeriousnessPercentageCheck;
                    model.SeriousnessPercentageCheck.OriginalValue = model.SeriousnessPercentageCheck.Value;
                }
                // Example: a model holding SeriousnessPercentage 10, merged with a contract
                // holding 15, ends with Value and OriginalValue both 15. With null in the
                // contract, Value stays 10 and OriginalValue keeps whatever it had before.
                if (dc.SeriousnessPercentage.HasValue)
                {
                    model.SeriousnessPercentage.Value = dc.SeriousnessPercentage;
                    model.SeriousnessPercentage.OriginalValue = model.SeriousnessPercentage.Value;
                }
                if (dc.SeriousnessMinWagesCheck.HasValue)
                {
                    model.SeriousnessMinWagesCheck.Value = dc.SeriousnessMinWagesCheck;
                    model.SeriousnessMinWagesCheck.OriginalValue = model.SeriousnessMinWagesCheck.Value;
                }
                if (dc.SeriousnessMinWages.HasValue)
                {
                    model.SeriousnessMinWages.Value = dc.SeriousnessMinWages;
                    model.SeriousnessMinWages.OriginalValue = model.SeriousnessMinWages.Value;
                }
                // Compliance opens a long run of groups for investment, repayment, contract,
                // wages, works, service, goods and other. Each group uses the same per-field
                // pattern, and nothing loops over the fields, so a new field needs its own if
                // block.
                if (dc.Compliance.HasValue)
                {
                    model.Compliance.Value = dc.Compliance;
                    model.Compliance.OriginalValue = model.Compliance.Value;
                }
                if (dc.WarrantiesByLotsGroupsStages.HasValue)
                {
                    model.WarrantiesByLotsGroupsStages.Value = dc.WarrantiesByLotsGroupsStages;
                    model.WarrantiesByLotsGroupsStages.OriginalValue = model.WarrantiesByLotsGroupsStages.Value;
                }
                // SeriousnessValueCheck and SeriousnessValue sit after the Compliance fields
                // rather than beside the other Seriousness fields. The position has no effect,
                // because each block reads only dc and writes only its own model property.
                if (dc.SeriousnessValueCheck.HasValue)
                {
                    model.SeriousnessValueCheck.Value = dc.SeriousnessValueCheck;
                    model.SeriousnessValueCheck.OriginalValue = model.SeriousnessValueCheck.Value;
                }
                if (dc.SeriousnessValue.HasValue)
                {
                    model.SeriousnessValue.Value = dc.SeriousnessValue;
                    model.SeriousnessValue.OriginalValue = model.SeriousnessValue.Value;
                }
                // In the investment group, the flag that enables the percentage comes before the
                // ComplianceInvestment flag itself. Flags and amounts are still copied separately.
                if (dc.ComplianceInvestPercentageCheck.HasValue)
                {
                    model.ComplianceInvestPercentageCheck.Value = dc.ComplianceInvestPercentageCheck;
                    model.ComplianceInvestPercentageCheck.OriginalValue = model.ComplianceInvestPercentageCheck.Value;
                }
                if (dc.ComplianceInvestment.HasValue)
                {
                    model.ComplianceInvestment.Value = dc.ComplianceInvestment;
                    model.ComplianceInvestment.OriginalValue = model.ComplianceInvestment.Value;
                }
                if (dc.ComplianceInvestPercentage.HasValue)
                {
                    model.ComplianceInvestPercentage.Value = dc.ComplianceInvestPercentage;
                    model.ComplianceInvestPercentage.OriginalValue = model.ComplianceInvestPercentage.Value;
                }
                if (dc.ComplianceInvestValueCheck.HasValue)
                {
                    model.ComplianceInvestValueCheck.Value = dc.ComplianceInvestValueCheck;
                    model.ComplianceInvestValueCheck.OriginalValue = model.ComplianceInvestValueCheck.Value;
                }
                if (dc.ComplianceInvestValue.HasValue)
                {
                    model.ComplianceInvestValue.Value = dc.ComplianceInvestValue;
                    model.ComplianceInvestValue.OriginalValue = model.ComplianceInvestValue.Value;
                }
                // ComplianceRepayPercentageCheck is merged among the investment fields, not with
                // the repayment fields. The blocks share no state, so they could be reordered or
                // regrouped without changing the result.
                if (dc.ComplianceRepayPercentageCheck.HasValue)
                {
                    model.ComplianceRepayPercentageCheck.Value = dc.ComplianceRepayPercentageCheck;
                    model.ComplianceRepayPercentageCheck.OriginalValue = model.ComplianceRepayPercentageCheck.Value;
                }
                // Start and end dates are copied separately. A contract carrying only an end date
                // updates that date and keeps the model's start date, and this method does not
                // check that the start comes before the end.
                if (dc.ComplianceInvestStartDate.HasValue)
                {
                    model.ComplianceInvestStartDate.Value = dc.ComplianceInvestStartDate;
                    model.ComplianceInvestStartDate.OriginalValue = model.ComplianceInvestStartDate.Value;
                }
                if (dc.ComplianceInvestEndDate.HasValue)
                {
                    model.ComplianceInvestEndDate.Value = dc.ComplianceInvestEndDate;
                    model.ComplianceInvestEndDate.OriginalValue = model.ComplianceInvestEndDate.Value;
                }
                // The repayment group repeats the investment shape: a main flag, a percentage and
                // a value each with its own Check, and a date range. Again, no field in the group
                // depends on another.
                if (dc.ComplianceRepayment.HasValue)
                {
                    model.ComplianceRepayment.Value = dc.ComplianceRepayment;
                    model.ComplianceRepayment.OriginalValue = model.ComplianceRepayment.Value;
                }
                if (dc.ComplianceRepayPercentage.HasValue)
                {
                    model.ComplianceRepayPercentage.Value = dc.ComplianceRepayPercentage;
                    model.ComplianceRepayPercentage.OriginalValue = model.ComplianceRepayPercentage.Value;
                }
                if (dc.ComplianceRepayValueCheck.HasValue)
                {
                    model.ComplianceRepayValueCheck.Value = dc.ComplianceRepayValueCheck;
                    model.ComplianceRepayValueCheck.OriginalValue = model.ComplianceRepayValueCheck.Value;
                }
                if (dc.ComplianceRepayValue.HasValue)
                {
                    model.ComplianceRepayValue.Value = dc.ComplianceRepayValue;
                    model.ComplianceRepayValue.OriginalValue = model.ComplianceRepayValue.Value;
                }
                // The repayment dates are merged independently, like the investment dates.
                if (dc.ComplianceRepayStartDate.HasValue)
                {
                    model.ComplianceRepayStartDate.Value = dc.ComplianceRepayStartDate;
                    model.ComplianceRepayStartDate.OriginalValue = model.ComplianceRepayStartDate.Value;
                }
                if (dc.ComplianceRepayEndDate.HasValue)
                {
                    model.ComplianceRepayEndDate.Value = dc.ComplianceRepayEndDate;
                    model.ComplianceRepayEndDate.OriginalValue = model.ComplianceRepayEndDate.Value;
                }
                // The contract group follows the same shape and the same rule that null keeps the
                // model's value.
                if (dc.ComplianceContract.HasValue)
                {
                    model.ComplianceContract.Value = dc.ComplianceContract;
                    model.ComplianceContract.OriginalValue = model.ComplianceContract.Value;
                }
                if (dc.ComplianceContractPercentageCheck.HasValue)
                {
                    model.ComplianceContractPercentageCheck.Value = dc.ComplianceContractPercentageCheck;
                    model.ComplianceContractPercentageCheck.OriginalValue = model.ComplianceContractPercentageCheck.Value;
                }
                if (dc.ComplianceContractPercentage.HasValue)
                {
                    model.ComplianceContractPercentage.Value = dc.ComplianceContractPercentage;
                    model.ComplianceContractPercentage.OriginalValue = model.ComplianceContractPercentage.Value;
                }
                if (dc.ComplianceContractValueCheck.HasValue)
                {
                    model.ComplianceContractValueCheck.Value = dc.ComplianceContractValueCheck;
                    model.ComplianceContractValueCheck.OriginalValue = model.ComplianceContractValueCheck.Value;
                }
                if (dc.ComplianceContractValue.HasValue)
                {
                    model.ComplianceContractValue.Value = dc.ComplianceContractValue;
                    model.ComplianceContractValue.OriginalValue = model.ComplianceContractValue.Value;
                }
                // The contract start and end dates are also merged without any cross-check.
                if (dc.ComplianceContractStartDate.HasValue)
                {
                    model.ComplianceContractStartDate.Value = dc.ComplianceContractStartDate;
                    model.ComplianceContractStartDate.OriginalValue = model.ComplianceContractStartDate.Value;
                }
                if (dc.ComplianceContractEndDate.HasValue)
                {
                    model.ComplianceContractEndDate.Value = dc.ComplianceContractEndDate;
                    model.ComplianceContractEndDate.OriginalValue = model.ComplianceContractEndDate.Value;
                }
                // The wages group has a main flag, percentage and value options with their Check
                // flags, and a date range, all copied field by field.
                if (dc.ComplianceWages.HasValue)
                {
                    model.ComplianceWages.Value = dc.ComplianceWages;
                    model.ComplianceWages.OriginalValue = model.ComplianceWages.Value;
                }
                if (dc.ComplianceWagesPercentageCheck.HasValue)
                {
                    model.ComplianceWagesPercentageCheck.Value = dc.ComplianceWagesPercentageCheck;
                    model.ComplianceWagesPercentageCheck.OriginalValue = model.ComplianceWagesPercentageCheck.Value;
                }
                if (dc.ComplianceWagesPercentage.HasValue)
                {
                    model.ComplianceWagesPercentage.Value = dc.ComplianceWagesPercentage;
                    model.ComplianceWagesPercentage.OriginalValue = model.ComplianceWagesPercentage.Value;
                }
                if (dc.ComplianceWagesValueCheck.HasValue)
                {
                    model.ComplianceWagesValueCheck.Value = dc.ComplianceWagesValueCheck;
                    model.ComplianceWagesValueCheck.OriginalValue = model.ComplianceWagesValueCheck.Value;
                }
                if (dc.ComplianceWagesValue.HasValue)
                {
                    model.ComplianceWagesValue.Value = dc.ComplianceWagesValue;
                    model.ComplianceWagesValue.OriginalValue = model.ComplianceWagesValue.Value;
                }
                if (dc.ComplianceWagesStartDate.HasValue)
                {
                    model.ComplianceWagesStartDate.Value = dc.ComplianceWagesStartDate;
                    model.ComplianceWagesStartDate.OriginalValue = model.ComplianceWagesStartDate.Value;
                }
                // The wages end date, like every date here, is copied only when the contract has
                // one, so an existing date cannot be removed through this merge.
                if (dc.ComplianceWagesEndDate.HasValue)
                {
                    model.ComplianceWagesEndDate.Value = dc.ComplianceWagesEndDate;
                    model.ComplianceWagesEndDate.OriginalValue = model.ComplianceWagesEndDate.Value;
                }
                // The works group has the same layout as wages. Each of its fields is copied or
                // kept on its own.
                if (dc.ComplianceWorksQuality.HasValue)
                {
                    model.ComplianceWorksQuality.Value = dc.ComplianceWorksQuality;
                    model.ComplianceWorksQuality.OriginalValue = model.ComplianceWorksQuality.Value;
                }
                if (dc.ComplianceWorksPercentageCheck.HasValue)
                {
                    model.ComplianceWorksPercentageCheck.Value = dc.ComplianceWorksPercentageCheck;
                    model.ComplianceWorksPercentageCheck.OriginalValue = model.ComplianceWorksPercentageCheck.Value;
                }
                if (dc.ComplianceWorksPercentage.HasValue)
                {
                    model.ComplianceWorksPercentage.Value = dc.ComplianceWorksPercentage;
                    model.ComplianceWorksPercentage.OriginalValue = model.ComplianceWorksPercentage.Value;
                }
                if (dc.ComplianceWorksValueCheck.HasValue)
                {
                    model.ComplianceWorksValueCheck.Value = dc.ComplianceWorksValueCheck;
                    model.ComplianceWorksValueCheck.OriginalValue = model.ComplianceWorksValueCheck.Value;
                }
                if (dc.ComplianceWorksValue.HasValue)
                {
                    model.ComplianceWorksValue.Value = dc.ComplianceWorksValue;
                    model.ComplianceWorksValue.OriginalValue = model.ComplianceWorksValue.Value;
                }
                // The works date range follows the independent-date rule.
                if (dc.ComplianceWorksStartDate.HasValue)
                {
                    model.ComplianceWorksStartDate.Value = dc.ComplianceWorksStartDate;
                    model.ComplianceWorksStartDate.OriginalValue = model.ComplianceWorksStartDate.Value;
                }
                if (dc.ComplianceWorksEndDate.HasValue)
                {
                    model.ComplianceWorksEndDate.Value = dc.ComplianceWorksEndDate;
                    model.ComplianceWorksEndDate.OriginalValue = model.ComplianceWorksEndDate.Value;
                }
                // The service group has the same layout and the same rules.
                if (dc.ComplianceServiceQuality.HasValue)
                {
                    model.ComplianceServiceQuality.Value = dc.ComplianceServiceQuality;
                    model.ComplianceServiceQuality.OriginalValue = model.ComplianceServiceQuality.Value;
                }
                if (dc.ComplianceServicePercentageCheck.HasValue)
                {
                    model.ComplianceServicePercentageCheck.Value = dc.ComplianceServicePercentageCheck;
                    model.ComplianceServicePercentageCheck.OriginalValue = model.ComplianceServicePercentageCheck.Value;
                }
                if (dc.ComplianceServicePercentage.HasValue)
                {
                    model.ComplianceServicePercentage.Value = dc.ComplianceServicePercentage;
                    model.ComplianceServicePercentage.OriginalValue = model.ComplianceServicePercentage.Value;
                }
                if (dc.ComplianceServiceValueCheck.HasValue)
                {
                    model.ComplianceServiceValueCheck.Value = dc.ComplianceServiceValueCheck;
                    model.ComplianceServiceValueCheck.OriginalValue = model.ComplianceServiceValueCheck.Value;
                }
                if (dc.ComplianceServiceValue.HasValue)
                {
                    model.ComplianceServiceValue.Value = dc.ComplianceServiceValue;
                    model.ComplianceServiceValue.OriginalValue = model.ComplianceServiceValue.Value;
                }
                if (dc.ComplianceServiceStartDate.HasValue)
                {
                    model.ComplianceServiceStartDate.Value = dc.ComplianceServiceStartDate;
                    model.ComplianceServiceStartDate.OriginalValue = model.ComplianceServiceStartDate.Value;
                }
                if (dc.ComplianceServiceEndDate.HasValue)
                {
                    model.ComplianceServiceEndDate.Value = dc.ComplianceServiceEndDate;
                    model.ComplianceServiceEndDate.OriginalValue = model.ComplianceServiceEndDate.Value;
                }
                // The goods group has the same layout. A contract may update the goods percentage
                // while leaving the goods value and dates as the model had them.
                if (dc.ComplianceGoodsQuality.HasValue)
                {
                    model.ComplianceGoodsQuality.Value = dc.ComplianceGoodsQuality;
                    model.ComplianceGoodsQuality.OriginalValue = model.ComplianceGoodsQuality.Value;
                }
                if (dc.ComplianceGoodsPercentageCheck.HasValue)
                {
                    model.ComplianceGoodsPercentageCheck.Value = dc.ComplianceGoodsPercentageCheck;
                    model.ComplianceGoodsPercentageCheck.OriginalValue = model.ComplianceGoodsPercentageCheck.Value;
                }
                if (dc.ComplianceGoodsPercentage.HasValue)
                {
                    model.ComplianceGoodsPercentage.Value = dc.ComplianceGoodsPercentage;
                    model.ComplianceGoodsPercentage.OriginalValue = model.ComplianceGoodsPercentage.Value;
                }
                if (dc.ComplianceGoodsValueCheck.HasValue)
                {
                    model.ComplianceGoodsValueCheck.Value = dc.ComplianceGoodsValueCheck;
                    model.ComplianceGoodsValueCheck.OriginalValue = model.ComplianceGoodsValueCheck.Value;
                }
                if (dc.ComplianceGoodsValue.HasValue)
                {
                    model.ComplianceGoodsValue.Value = dc.ComplianceGoodsValue;
                    model.ComplianceGoodsValue.OriginalValue = model.ComplianceGoodsValue.Value;
                }
                if (dc.ComplianceGoodsStartDate.HasValue)
                {
                    model.ComplianceGoodsStartDate.Value = dc.ComplianceGoodsStartDate;
                    model.ComplianceGoodsStartDate.OriginalValue = model.ComplianceGoodsStartDate.Value;
                }
                if (dc.ComplianceGoodsEndDate.HasValue)
                {
                    model.ComplianceGoodsEndDate.Value = dc.ComplianceGoodsEndDate;
                    model.ComplianceGoodsEndDate.OriginalValue = model.ComplianceGoodsEndDate.Value;
                }
                // The other group adds a free-text description next to the usual flag, percentage,
                // value and dates.
                if (dc.ComplianceOther.HasValue)
                {
                    model.ComplianceOther.Value = dc.ComplianceOther;
                    model.ComplianceOther.OriginalValue = model.ComplianceOther.Value;
                }
                // ComplianceOtherDescription is a string, so it is tested against null. An empty
                // string overwrites the model's description.
                if (dc.ComplianceOtherDescription != null)
                {
                    model.ComplianceOtherDescription.Value = dc.ComplianceOtherDescription;
                    model.ComplianceOtherDescription.OriginalValue = model.ComplianceOtherDescription.Value;
                }
                if (dc.ComplianceOtherPercentageCheck.HasValue)
                {
                    model.ComplianceOtherPercentageCheck.Value = dc.ComplianceOtherPercentageCheck;
                    model.ComplianceOtherPercentageCheck.OriginalValue = model.ComplianceOtherPercentageCheck.Value;
                }
                if (dc.ComplianceOtherPercentage.HasValue)
                {
                    model.ComplianceOtherPercentage.Value = dc.ComplianceOtherPercentage;
                    model.ComplianceOtherPercentage.OriginalValue = model.ComplianceOtherPercentage.Value;
                }
                if (dc.ComplianceOtherValueCheck.HasValue)
                {
                    model.ComplianceOtherValueCheck.Value = dc.ComplianceOtherValueCheck;
                    model.ComplianceOtherValueCheck.OriginalValue = model.ComplianceOtherValueCheck.Value;
                }
                if (dc.ComplianceOtherValue.HasValue)
                {
                    model.ComplianceOtherValue.Value = dc.ComplianceOtherValue;
                    model.ComplianceOtherValue.OriginalValue = model.ComplianceOtherValue.Value;
                }
                // The last compliance date range is copied under the same independent-date rule.
                if (dc.ComplianceOtherStartDate.HasValue)
                {
                    model.ComplianceOtherStartDate.Value = dc.ComplianceOtherStartDate;
                    model.ComplianceOtherStartDate.OriginalValue = model.ComplianceOtherStartDate.Value;
                }
                if (dc.ComplianceOtherEndDate.HasValue)
                {
                    model.ComplianceOtherEndDate.Value = dc.ComplianceOtherEndDate;
                    model.ComplianceOtherEndDate.OriginalValue = model.ComplianceOtherEndDate.Value;
                }
                // The civil liability group has value, percentage and minimum wages options, each
                // with a Check flag. Here the value pair is listed before the percentage pair,
                // which makes no difference to the result.
                if (dc.CivilLiability.HasValue)
                {
                    model.CivilLiability.Value = dc.CivilLiability;
                    model.CivilLiability.OriginalValue = model.CivilLiability.Value;
                }
                if (dc.CivilLiabilityValueCheck.HasValue)
                {
                    model.CivilLiabilityValueCheck.Value = dc.CivilLiabilityValueCheck;
                    model.CivilLiabilityValueCheck.OriginalValue = model.CivilLiabilityValueCheck.Value;
                }
                if (dc.CivilLiabilityValue.HasValue)
                {
                    model.CivilLiabilityValue.Value = dc.CivilLiabilityValue;
                    model.CivilLiabilityValue.OriginalValue = model.CivilLiabilityValue.Value;
                }
                if (dc.CivilLiabilityPercentageCheck.HasValue)
                {
                    model.CivilLiabilityPercentageCheck.Value = dc.CivilLiabilityPercentageCheck;
                    model.CivilLiabilityPercentageCheck.OriginalValue = model.CivilLiabilityPercentageCheck.Value;
                }
                if (dc.CivilLiabilityPercentage.HasValue)
                {
                    model.CivilLiabilityPercentage.Value = dc.CivilLiabilityPercentage;
                    model.CivilLiabilityPercentage.OriginalValue = model.CivilLiabilityPercentage.Value;
                }
                if (dc.CivilLiabilityMinWagesCheck.HasValue)
                {
                    model.CivilLiabilityMinWagesCheck.Value = dc.CivilLiabilityMinWagesCheck;
                    model.CivilLiabilityMinWagesCheck.OriginalValue = model.CivilLiabilityMinWagesCheck.Value;
                }
                // CivilLiabilityMinWages is the last plain nullable before the nested members.
                // Every nullable copy from here to the end still follows the keep-on-null rule.
                if (dc.CivilLiabilityMinWages.HasValue)
                {
                    model.CivilLiabilityMinWages.Value = dc.CivilLiabilityMinWages;
                    model.CivilLiabilityMinWages.OriginalValue = model.CivilLiabilityMinWages.Value;
                }
                // The nested plan is tested for null, then handed with the model's current plan to
                // another Transform overload of this partial class, chosen by the argument types.
                // That overload's return value becomes the new Value.
                if (dc.ContractNoticeViewAmortizationPlan != null)
                {
                    model.ContractNoticeViewAmortizationPlan.Value = Transform(model.ContractNoticeViewAmortizationPlan.Value, dc.ContractNoticeViewAmortizationPlan);
                    // OriginalValue is set to the same result as Value. If the plan model is a
                    // reference type, both point at one instance, so later edits to that instance
                    // show in both.
                    model.ContractNoticeViewAmortizationPlan.OriginalValue = model.ContractNoticeViewAmortizationPlan.Value;
                }
                // The proof of deposit flag, document id, warranty value and the
                // upload-in-sales-contract flag are merged independently. A document id can arrive
                // without the flag, and the reverse.
                if (dc.ProofOfDeposit.HasValue)
                {
                    model.ProofOfDeposit.Value = dc.ProofOfDeposit;
                    model.ProofOfDeposit.OriginalValue = model.ProofOfDeposit.Value;
                }
                if (dc.ProofOfDepositDocumentId.HasValue)
                {
                    model.ProofOfDepositDocumentId.Value = dc.ProofOfDepositDocumentId;
                    model.ProofOfDepositDocumentId.OriginalValue = model.ProofOfDepositDocumentId.Value;
                }
                if (dc.ProofOfDepositWarrantyValue.HasValue)
                {
                    model.ProofOfDepositWarrantyValue.Value = dc.ProofOfDepositWarrantyValue;
                    model.ProofOfDepositWarrantyValue.OriginalValue = model.ProofOfDepositWarrantyValue.Value;
                }
                if (dc.ProofOfDepositDocumentUploadInSalesContract.HasValue)
                {
                    model.ProofOfDepositDocumentUploadInSalesContract.Value = dc.ProofOfDepositDocumentUploadInSalesContract;
                    model.ProofOfDepositDocumentUploadInSalesContract.OriginalValue = model.ProofOfDepositDocumentUploadInSalesContract.Value;
                }
                // SupplierWarranties is nested as well. Its contract part is null-tested and
                // merged through another Transform overload, with the model's current value passed
                // in, exactly as for the amortization plan.
                if (dc.SupplierWarranties != null)
                {
                    model.SupplierWarranties.Value = Transform(model.SupplierWarranties.Value, dc.SupplierWarranties);
                    // The shared reference between Value and OriginalValue applies here too, if
                    // the supplier warranties model is a reference type.
                    model.SupplierWarranties.OriginalValue = model.SupplierWarranties.Value;
                }
                // DueDateToDeliverWarranties and WarrantiesDeliveryDate are separate nullable
                // values. Neither is computed from the other, and the model keeps each when the
                // contract omits it.
                if (dc.DueDateToDeliverWarranties.HasValue)
                {
                    model.DueDateToDeliverWarranties.Value = dc.DueDateToDeliverWarranties;
                    model.DueDateToDeliverWarranties.OriginalValue = model.DueDateToDeliverWarranties.Value;
                }
                if (dc.WarrantiesDeliveryDate.HasValue)
                {
                    model.WarrantiesDeliveryDate.Value = dc.WarrantiesDeliveryDate;
                    model.WarrantiesDeliveryDate.OriginalValue = model.WarrantiesDeliveryDate.Value;
                }
                // The two settings ids are kept on null like the other fields. A contract without
                // them leaves the model's existing ids in place.
                if (dc.ContractDetailFinancialSettingsId.HasValue)
                {
                    model.ContractDetailFinancialSettingsId.Value = dc.ContractDetailFinancialSettingsId;
                    model.ContractDetailFinancialSettingsId.OriginalValue = model.ContractDetailFinancialSettingsId.Value;
                }
                if (dc.ContractNoticeFinancialSettingsId.HasValue)
                {
                    model.ContractNoticeFinancialSettingsId.Value = dc.ContractNoticeFinancialSettingsId;
                    model.ContractNoticeFinancialSettingsId.OriginalValue = model.ContractNoticeFinancialSettingsId.Value;
                }
                // VersionNumber, like Id, is copied with no test. After every merge with a
                // non-null contract, the model carries the contract's version, even when every
                // other optional field was skipped.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // Both paths reach this return. The caller receives null only when model and dc were
            // both null.
            return model;
        }
    }
}
