/*
 * Copies a data contract's financial settings onto the matching view model, and creates the model
 * when none is given. The single static Transform method walks the contract's properties in a
 * fixed order. For each property that is present, it writes the value into the model wrapper of
 * the same name and sets that wrapper's Value and OriginalValue to the same result. Two nested
 * members, the amortization plan and the supplier warranties, are passed to other Transform
 * overloads of the same partial class, so their inner mapping happens outside this method. Each
 * block touches only its own wrapper, so the order of the blocks does not change the result.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;



    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Merges dc into model and returns the result. A null dc returns model as given, which is
        /// null when both arguments are null. A null model with a non-null dc yields a new
        /// instance. Properties that are null on dc leave the model's current wrapper untouched, so
        /// calling this on a model that is already filled acts as a partial overwrite, not a reset.
        /// Example: model.Seriousness holds X with OriginalValue X and dc.Seriousness is null;
        /// after the call both still hold X.
        /// </summary>
        public static ContractNoticeViewFinancialSettingsModel Transform(ContractNoticeViewFinancialSettingsModel model, AlneDex.Services.Community.Contracts.Tendering.ContractNoticeViewFinancialSettingsCreateDataContract dc)
        {
            // Everything below depends on dc. With no contract nothing is copied and no model is
            // created, so a caller that passes null for both arguments must handle a null return.
            if (dc != null)
            {
                // A new model is built only when the caller did not supply one. The wrappers
                // below, such as Id and IsDefinePaymentPlanVisible, are dereferenced with no null
                // check. The parameterless constructor must therefore leave each of them non-null,
                // or the first access throws NullReferenceException.
                if (model == null)
                {
                    model = new ContractNoticeViewFinancialSettingsModel();
                }

                // InternalUID is assigned directly, not through a Value/OriginalValue wrapper, and
                // it has no null guard. Whatever dc.InternalUID holds replaces the model's value,
                // and no original copy is kept for it.
                model.InternalUID = dc.InternalUID;

                // Id is also copied without a null guard, unlike every wrapper that follows. The
                // model's Id therefore always follows dc, even when the rest of the copy is
                // partial.
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after the write makes the pair equal, so any later
                // comparison of the two treats Id as unchanged after loading. OriginalValue is
                // read back from Value, not from dc, so it matches what the Value setter actually
                // stored.
                model.Id.OriginalValue = model.Id.Value;

                // From here on each property follows one rule: copy only when dc's value is
                // non-null, then set OriginalValue to the new Value. A null in dc means "keep the
                // model's current pair", so this method can never clear a field on an existing
                // model.
                if (dc.IsDefinePaymentPlanVisible != null)
                {
                    model.IsDefinePaymentPlanVisible.Value = dc.IsDefinePaymentPlanVisible;
                    model.IsDefinePaymentPlanVisible.OriginalValue = model.IsDefinePaymentPlanVisible.Value;
                }

                // Each guard is independent of its neighbours. DefinePaymentPlan is copied even
                // when IsDefinePaymentPlanVisible was null and skipped above, because nothing here
                // ties one field to the value of another.
                if (dc.DefinePaymentPlan != null)
                {
                    model.DefinePaymentPlan.Value = dc.DefinePaymentPlan;
                    model.DefinePaymentPlan.OriginalValue = model.DefinePaymentPlan.Value;
                }

                // The advance-payment members, from AdvancePayments to AdvancePayOtherDescription,
                // are copied one by one. Example: if dc carries AdvancePayments but a null
                // AdvancePaymentsPercentage, the model gets the new AdvancePayments pair and keeps
                // its earlier percentage pair unchanged.
                if (dc.AdvancePayments != null)
                {
                    model.AdvancePayments.Value = dc.AdvancePayments;
                    model.AdvancePayments.OriginalValue = model.AdvancePayments.Value;
                }

                // No range check is applied to the percentage. Any non-null value, including zero
                // or a value above a hundred, is stored exactly as received.
                if (dc.AdvancePaymentsPercentage != null)
                {
                    model.AdvancePaymentsPercentage.Value = dc.AdvancePaymentsPercentage;
                    model.AdvancePaymentsPercentage.OriginalValue = model.AdvancePaymentsPercentage.Value;
                }

                // RepaymentPlanId is copied as it stands. It is not looked up or checked against
                // any other member during this copy.
                if (dc.RepaymentPlanId != null)
                {
                    model.RepaymentPlanId.Value = dc.RepaymentPlanId;
                    model.RepaymentPlanId.OriginalValue = model.RepaymentPlanId.Value;
                }

                if (dc.AdvancePayIndependentProperty != null)
                {
                    model.AdvancePayIndependentProperty.Value = dc.AdvancePayIndependentProperty;
                    model.AdvancePayIndependentProperty.OriginalValue = model.AdvancePayIndependentProperty.Value;
                }

                // Values are assigned as received, with no trimming, format or length check. Any
                // non-null value overwrites the model's pair.
                if (dc.AdvancePayBankAccount != null)
                {
                    model.AdvancePayBankAccount.Value = dc.AdvancePayBankAccount;
                    model.AdvancePayBankAccount.OriginalValue = model.AdvancePayBankAccount.Value;
                }

                if (dc.AdvancePayOtherCheck != null)
                {
                    model.AdvancePayOtherCheck.Value = dc.AdvancePayOtherCheck;
                    model.AdvancePayOtherCheck.OriginalValue = model.AdvancePayOtherCheck.Value;
                }

                // The description is stored independently of AdvancePayOtherCheck. If dc sends a
                // description with a null check flag, the model holds the new description beside
                // whatever flag it already had.
                if (dc.AdvancePayOtherDescription != null)
                {
                    model.AdvancePayOtherDescription.Value = dc.AdvancePayOtherDescription;
                    model.AdvancePayOtherDescription.OriginalValue = model.AdvancePayOtherDescription.Value;
                }

                // The fiduciary entity members (code, account number, NIT and attachment id) are
                // four separate guarded copies. A contract that fills only some of them produces a
                // model that mixes new values with values it held before.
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

                // Only the attachment identifier is copied. No attachment content is read or
                // loaded by this method.
                if (dc.FiduciaryEntityAttachmentId != null)
                {
                    model.FiduciaryEntityAttachmentId.Value = dc.FiduciaryEntityAttachmentId;
                    model.FiduciaryEntityAttachmentId.OriginalValue = model.FiduciaryEntityAttachmentId.Value;
                }

                // Warranties is a flat value here. It is separate from SupplierWarranties further
                // down, which is a nested object mapped through another Transform overload.
                if (dc.Warranties != null)
                {
                    model.Warranties.Value = dc.Warranties;
                    model.Warranties.OriginalValue = model.Warranties.Value;
                }

                // The Seriousness members come as flag-and-amount pairs:
                // PercentageCheck/Percentage, MinWagesCheck/MinWages, and later ValueCheck/Value.
                // Each half is guarded on its own, so copying a flag does not imply copying its
                // amount.
                if (dc.Seriousness != null)
                {
                    model.Seriousness.Value = dc.Seriousness;
                    model.Seriousness.OriginalValue = model.Seriousness.Value;
                }

                if (dc.SeriousnessPercentageCheck != null)
                {
                    model.SeriousnessPercentageCheck.Value = dc.SeriousnessPercentageCheck;
                    model.SeriousnessPercentageCheck.OriginalValue = model.SeriousnessPercentageCheck.Value;
                }

                // Example: dc.SeriousnessPercentage is 10, and the model held 5 with OriginalValue
                // 5. After this block both Value and OriginalValue are 10. With
                // dc.SeriousnessPercentage null, both would stay 5.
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

                // The min-wages amount is stored as received. It is not converted or recomputed
                // from any other member.
                if (dc.SeriousnessMinWages != null)
                {
                    model.SeriousnessMinWages.Value = dc.SeriousnessMinWages;
                    model.SeriousnessMinWages.OriginalValue = model.SeriousnessMinWages.Value;
                }

                // Compliance is the first of several compliance families that follow. No block
                // reads a wrapper another block wrote, so moving a block changes nothing. The only
                // read-after-write is each block reading its own Value back into OriginalValue.
                if (dc.Compliance != null)
                {
                    model.Compliance.Value = dc.Compliance;
                    model.Compliance.OriginalValue = model.Compliance.Value;
                }

                // WarrantiesByLotsGroupsStages is copied as a single value. This method does no
                // per-lot, per-group or per-stage breakdown.
                if (dc.WarrantiesByLotsGroupsStages != null)
                {
                    model.WarrantiesByLotsGroupsStages.Value = dc.WarrantiesByLotsGroupsStages;
                    model.WarrantiesByLotsGroupsStages.OriginalValue = model.WarrantiesByLotsGroupsStages.Value;
                }

                // The seriousness ValueCheck/Value pair sits after WarrantiesByLotsGroupsStages,
                // apart from the other seriousness members. Because the blocks are independent,
                // its position has no effect.
                if (dc.SeriousnessValueCheck != null)
                {
                    model.SeriousnessValueCheck.Value = dc.SeriousnessValueCheck;
                    model.SeriousnessValueCheck.OriginalValue = model.SeriousnessValueCheck.Value;
                }

                if (dc.SeriousnessValue != null)
                {
                    model.SeriousnessValue.Value = dc.SeriousnessValue;
                    model.SeriousnessValue.OriginalValue = model.SeriousnessValue.Value;
                }

                // The investment family (ComplianceInvestment, InvestPercentageCheck,
                // InvestPercentage, InvestValueCheck, InvestValue, InvestStartDate, InvestEndDate)
                // is interleaved with the repayment family. ComplianceRepayPercentageCheck is
                // copied before the investment dates, which does not affect either family.
                if (dc.ComplianceInvestPercentageCheck != null)
                {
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

                // The ValueCheck and Value members of each family are separate wrappers. A
                // maintainer adding a check on the amount must read both, since either may have
                // been kept from an earlier load.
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

                // This repayment flag appears inside the investment family but belongs to the
                // repayment members copied below. It is guarded and copied exactly like its
                // neighbours.
                if (dc.ComplianceRepayPercentageCheck != null)
                {
                    model.ComplianceRepayPercentageCheck.Value = dc.ComplianceRepayPercentageCheck;
                    model.ComplianceRepayPercentageCheck.OriginalValue = model.ComplianceRepayPercentageCheck.Value;
                }

                // Start and end dates are copied separately, and nothing checks that the start
                // comes before the end. A contract giving only an end date updates that pair and
                // leaves the start date pair as it was.
                if (dc.ComplianceInvestStartDate != null)
                {
                    model.ComplianceInvestStartDate.Value = dc.ComplianceInvestStartDate;
                    model.ComplianceInvestStartDate.OriginalValue = model.ComplianceInvestStartDate.Value;
                }

                if (dc.ComplianceInvestEndDate != null)
                {
                    model.ComplianceInvestEndDate.Value = dc.ComplianceInvestEndDate;
                    model.ComplianceInvestEndDate.OriginalValue = model.ComplianceInvestEndDate.Value;
                }

                // The repayment family continues here. Its percentage flag was already copied
                // above, and its percentage, value flag, value and dates follow.
                if (dc.ComplianceRepayment != null)
                {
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

                // The repayment dates follow the same date rule as the investment dates. Each pair
                // is copied alone, with no ordering or overlap check.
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

                // The contract-compliance family has seven members, like the investment,
                // repayment, wages, works, service and goods families: the head member,
                // PercentageCheck, Percentage, ValueCheck, Value, StartDate and EndDate.
                if (dc.ComplianceContract != null)
                {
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

                // Adding a member to a family means adding a new guarded block here and a matching
                // wrapper on the model. Without the second line that sets OriginalValue, the new
                // field would show a Value that differs from its OriginalValue after loading.
                if (dc.ComplianceWages != null)
                {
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

                // The wages dates follow the same rule as the others. A null from dc keeps the
                // model's previous date pair instead of clearing it.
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

                // The works, service and goods families use a Quality member as their head instead
                // of the bare family name. They are mapped with the same guarded pattern.
                if (dc.ComplianceWorksQuality != null)
                {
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

                // The service family repeats the works layout member for member. Each of its seven
                // blocks copies only when dc's value is non-null.
                if (dc.ComplianceServiceQuality != null)
                {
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

                // The goods family follows the same seven-member layout. Changing the type of one
                // of its members on dc or the model affects only its own block.
                if (dc.ComplianceGoodsQuality != null)
                {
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

                // The Other family has eight members, one more than the others:
                // ComplianceOtherDescription is copied independently of ComplianceOther.
                if (dc.ComplianceOther != null)
                {
                    model.ComplianceOther.Value = dc.ComplianceOther;
                    model.ComplianceOther.OriginalValue = model.ComplianceOther.Value;
                }

                if (dc.ComplianceOtherDescription != null)
                {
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
                    model.ComplianceOtherValue.Value = dc.ComplianceOtherValue;
                    model.ComplianceOtherValue.OriginalValue = model.ComplianceOtherValue.Value;
                }

                if (dc.ComplianceOtherStartDate != null)
                {
                    model.ComplianceOtherStartDate.Value = dc.ComplianceOtherStartDate;
                    model.ComplianceOtherStartDate.OriginalValue = model.ComplianceOtherStartDate.Value;
                }

                // This is the last compliance member. A model that already held compliance data
                // keeps every member for which dc sent null.
                if (dc.ComplianceOtherEndDate != null)
                {
                    model.ComplianceOtherEndDate.Value = dc.ComplianceOtherEndDate;
                    model.ComplianceOtherEndDate.OriginalValue = model.ComplianceOtherEndDate.Value;
                }

                // Civil liability lists its pairs as ValueCheck/Value, PercentageCheck/Percentage
                // and MinWagesCheck/MinWages, and it has no start or end dates. As elsewhere, the
                // order of the blocks has no effect.
                if (dc.CivilLiability != null)
                {
                    model.CivilLiability.Value = dc.CivilLiability;
                    model.CivilLiability.OriginalValue = model.CivilLiability.Value;
                }

                if (dc.CivilLiabilityValueCheck != null)
                {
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

                // Unlike the flat copies, the amortization plan is a nested object. Another
                // Transform overload, chosen by the argument types, receives the model's current
                // nested value and dc's sub-contract. Its return value is stored as both Value and
                // OriginalValue. There is no check after the call, so a null return would be
                // stored as it is.
                if (dc.ContractNoticeViewAmortizationPlan != null)
                {
                    model.ContractNoticeViewAmortizationPlan.Value = Transform(model.ContractNoticeViewAmortizationPlan.Value, dc.ContractNoticeViewAmortizationPlan);
                    model.ContractNoticeViewAmortizationPlan.OriginalValue = model.ContractNoticeViewAmortizationPlan.Value;
                }

                // The proof-of-deposit members (the head value, document id, warranty value and
                // upload flag) are four separate guarded copies. The document id is stored as
                // received, with nothing fetched for it here.
                if (dc.ProofOfDeposit != null)
                {
                    model.ProofOfDeposit.Value = dc.ProofOfDeposit;
                    model.ProofOfDeposit.OriginalValue = model.ProofOfDeposit.Value;
                }

                if (dc.ProofOfDepositDocumentId != null)
                {
                    model.ProofOfDepositDocumentId.Value = dc.ProofOfDepositDocumentId;
                    model.ProofOfDepositDocumentId.OriginalValue = model.ProofOfDepositDocumentId.Value;
                }

                if (dc.ProofOfDepositWarrantyValue != null)
                {
                    model.ProofOfDepositWarrantyValue.Value = dc.ProofOfDepositWarrantyValue;
                    model.ProofOfDepositWarrantyValue.OriginalValue = model.ProofOfDepositWarrantyValue.Value;
                }

                // This flag is copied like any other value. Nothing in this method acts on it or
                // performs an upload.
                if (dc.ProofOfDepositDocumentUploadInSalesContract != null)
                {
                    model.ProofOfDepositDocumentUploadInSalesContract.Value = dc.ProofOfDepositDocumentUploadInSalesContract;
                    model.ProofOfDepositDocumentUploadInSalesContract.OriginalValue = model.ProofOfDepositDocumentUploadInSalesContract.Value;
                }

                // Like the amortization plan, this member is mapped through another Transform
                // overload, with the current nested value passed in. The overloads share the name,
                // so the compiler binds the one that matches the nested model and contract types.
                // Changing either type changes which overload is called.
                if (dc.SupplierWarranties != null)
                {
                    model.SupplierWarranties.Value = Transform(model.SupplierWarranties.Value, dc.SupplierWarranties);
                    model.SupplierWarranties.OriginalValue = model.SupplierWarranties.Value;
                }

                // The two warranty dates are copied independently, and nothing checks how they
                // relate. A contract that sends only one of them updates that pair alone.
                if (dc.DueDateToDeliverWarranties != null)
                {
                    model.DueDateToDeliverWarranties.Value = dc.DueDateToDeliverWarranties;
                    model.DueDateToDeliverWarranties.OriginalValue = model.DueDateToDeliverWarranties.Value;
                }

                if (dc.WarrantiesDeliveryDate != null)
                {
                    model.WarrantiesDeliveryDate.Value = dc.WarrantiesDeliveryDate;
                    model.WarrantiesDeliveryDate.OriginalValue = model.WarrantiesDeliveryDate.Value;
                }

                // The two financial-settings ids are copied only when present, unlike Id at the
                // top, which is always overwritten. A null here keeps the ids the model already
                // held.
                if (dc.ContractDetailFinancialSettingsId != null)
                {
                    model.ContractDetailFinancialSettingsId.Value = dc.ContractDetailFinancialSettingsId;
                    model.ContractDetailFinancialSettingsId.OriginalValue = model.ContractDetailFinancialSettingsId.Value;
                }

                if (dc.ContractNoticeFinancialSettingsId != null)
                {
                    model.ContractNoticeFinancialSettingsId.Value = dc.ContractNoticeFinancialSettingsId;
                    model.ContractNoticeFinancialSettingsId.OriginalValue = model.ContractNoticeFinancialSettingsId.Value;
                }
            }

            // When the caller passed a model, this is the same reference, so a caller that ignores
            // the return still sees the updates. Only a null model produces a new instance here.
            // The result is null when both arguments were null.
            return model;
        }
    }
}
