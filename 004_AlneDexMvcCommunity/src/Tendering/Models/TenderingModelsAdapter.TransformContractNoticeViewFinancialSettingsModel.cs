/*
 * Converts a ContractNoticeViewFinancialSettingsModel into a new
 * ContractNoticeViewFinancialSettingsDataContract, one property at a time. Transform creates the
 * data contract only when a model is given. It copies each scalar property whose wrapper reports
 * HasValue, and hands the two collection properties to TransformToCUDList overloads of this same
 * static partial class. Last, it passes both objects to ModelHelper.FillAuditData. Properties with
 * no value are never assigned, so they keep whatever the data contract's constructor gave them,
 * and a null model gives a null result instead of an empty contract.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;

using CommunityServicesContractsTendering = AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models.SearchEntities;
using Fenlalio.CommonLibrary.MvcLib.Models.Operators;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Each call allocates a fresh data contract and keeps no state between calls. The model is
        /// only read by the property copies here, so the same model can be transformed more than
        /// once and yields a separate contract each time.
        /// </summary>
        public static CommunityServicesContractsTendering.ContractNoticeViewFinancialSettingsDataContract Transform(ContractNoticeViewFinancialSettingsModel model)
        {
            // Starts as null so that a null model falls straight through to the final return
            // without allocating anything; callers must therefore be ready for a null result.
            CommunityServicesContractsTendering.ContractNoticeViewFinancialSettingsDataContract dataContract = null;
            if (model != null)
            {
                // The contract is created before any copy so every later assignment has a target;
                // any property skipped below keeps the value this constructor leaves in it.
                dataContract = new CommunityServicesContractsTendering.ContractNoticeViewFinancialSettingsDataContract();

                // InternalUID is copied without any presence test, unlike every field below, so
                // whatever the model holds is carried over directly.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                // Every scalar copy uses the same guard: the null test and HasValue must both pass
                // before Value is read. For a Nullable<T> the two tests agree; for a
                // reference-type wrapper the null test keeps HasValue from being read on a null
                // reference. For example, IsDefinePaymentPlanVisible holding true writes true,
                // while an unset one is skipped entirely rather than written as false or any other
                // value.
                if (model.IsDefinePaymentPlanVisible != null && model.IsDefinePaymentPlanVisible.HasValue)
                    dataContract.IsDefinePaymentPlanVisible = model.IsDefinePaymentPlanVisible.Value;
                if (model.DefinePaymentPlan != null && model.DefinePaymentPlan.HasValue)
                    dataContract.DefinePaymentPlan = model.DefinePaymentPlan.Value;
                // No guard looks at any other field, so related fields are copied independently:
                // an AdvancePaymentsPercentage of 30 is copied as 30 even when AdvancePayments
                // itself is unset.
                if (model.AdvancePayments != null && model.AdvancePayments.HasValue)
                    dataContract.AdvancePayments = model.AdvancePayments.Value;
                if (model.AdvancePaymentsPercentage != null && model.AdvancePaymentsPercentage.HasValue)
                    dataContract.AdvancePaymentsPercentage = model.AdvancePaymentsPercentage.Value;
                // RepaymentPlanId goes through the same guard, so a missing id leaves the
                // contract's id at its constructor value instead of forcing one in.
                if (model.RepaymentPlanId != null && model.RepaymentPlanId.HasValue)
                    dataContract.RepaymentPlanId = model.RepaymentPlanId.Value;
                if (model.AdvancePayIndependentProperty != null && model.AdvancePayIndependentProperty.HasValue)
                    dataContract.AdvancePayIndependentProperty = model.AdvancePayIndependentProperty.Value;
                // The advance payment detail fields are copied one by one in the same way; no
                // combination of them is required or checked here.
                if (model.AdvancePayBankAccount != null && model.AdvancePayBankAccount.HasValue)
                    dataContract.AdvancePayBankAccount = model.AdvancePayBankAccount.Value;
                if (model.AdvancePayOtherCheck != null && model.AdvancePayOtherCheck.HasValue)
                    dataContract.AdvancePayOtherCheck = model.AdvancePayOtherCheck.Value;
                if (model.AdvancePayOtherDescription != null && model.AdvancePayOtherDescription.HasValue)
                    dataContract.AdvancePayOtherDescription = model.AdvancePayOtherDescription.Value;
                // The fiduciary entity fields follow the same per-field pattern;
                // FiduciaryEntityAttachmentId can be copied even when the code, account number and
                // NIT are all absent, because nothing here ties them together.
                if (model.FiduciaryEntityCode != null && model.FiduciaryEntityCode.HasValue)
                    dataContract.FiduciaryEntityCode = model.FiduciaryEntityCode.Value;
                if (model.FiduciaryEntityAccountNumber != null && model.FiduciaryEntityAccountNumber.HasValue)
                    dataContract.FiduciaryEntityAccountNumber = model.FiduciaryEntityAccountNumber.Value;
                if (model.FiduciaryEntityNIT != null && model.FiduciaryEntityNIT.HasValue)
                    dataContract.FiduciaryEntityNIT = model.FiduciaryEntityNIT.Value;
                if (model.FiduciaryEntityAttachmentId != null && model.FiduciaryEntityAttachmentId.HasValue)
                    dataContract.FiduciaryEntityAttachmentId = model.FiduciaryEntityAttachmentId.Value;
                // Warranties and the Seriousness fields start here. Each check flag and its paired
                // amount are copied separately, so a SeriousnessPercentageCheck of true with no
                // SeriousnessPercentage yields a contract with the flag set and the percentage
                // left at its constructor value.
                if (model.Warranties != null && model.Warranties.HasValue)
                    dataContract.Warranties = model.Warranties.Value;
                if (model.Seriousness != null && model.Seriousness.HasValue)
                    dataContract.Seriousness = model.Seriousness.Value;
                if (model.SeriousnessPercentageCheck != null && model.SeriousnessPercentageCheck.HasValue)
                    dataContract.SeriousnessPercentageCheck = model.SeriousnessPercentageCheck.Value;
                if (model.SeriousnessPercentage != null && model.SeriousnessPercentage.HasValue)
                    dataContract.SeriousnessPercentage = model.SeriousnessPercentage.Value;
                // The MinWages check flag and its amount are likewise independent; a
                // SeriousnessMinWages of 100 is copied even if SeriousnessMinWagesCheck is unset
                // or false.
                if (model.SeriousnessMinWagesCheck != null && model.SeriousnessMinWagesCheck.HasValue)
                    dataContract.SeriousnessMinWagesCheck = model.SeriousnessMinWagesCheck.Value;
                if (model.SeriousnessMinWages != null && model.SeriousnessMinWages.HasValue)
                    dataContract.SeriousnessMinWages = model.SeriousnessMinWages.Value;
                // Compliance and WarrantiesByLotsGroupsStages sit between the Seriousness fields.
                // Nothing in this method reads a property it has already written, so the order of
                // these blocks carries no dependency within the method.
                if (model.Compliance != null && model.Compliance.HasValue)
                    dataContract.Compliance = model.Compliance.Value;
                if (model.WarrantiesByLotsGroupsStages != null && model.WarrantiesByLotsGroupsStages.HasValue)
                    dataContract.WarrantiesByLotsGroupsStages = model.WarrantiesByLotsGroupsStages.Value;
                if (model.SeriousnessValueCheck != null && model.SeriousnessValueCheck.HasValue)
                    dataContract.SeriousnessValueCheck = model.SeriousnessValueCheck.Value;
                if (model.SeriousnessValue != null && model.SeriousnessValue.HasValue)
                    dataContract.SeriousnessValue = model.SeriousnessValue.Value;
                // Investment compliance fields start here. ComplianceRepayPercentageCheck is
                // interleaved before the investment dates but, like every copy here, writes only
                // the contract property of the same name.
                if (model.ComplianceInvestPercentageCheck != null && model.ComplianceInvestPercentageCheck.HasValue)
                    dataContract.ComplianceInvestPercentageCheck = model.ComplianceInvestPercentageCheck.Value;
                if (model.ComplianceInvestment != null && model.ComplianceInvestment.HasValue)
                    dataContract.ComplianceInvestment = model.ComplianceInvestment.Value;
                if (model.ComplianceInvestPercentage != null && model.ComplianceInvestPercentage.HasValue)
                    dataContract.ComplianceInvestPercentage = model.ComplianceInvestPercentage.Value;
                if (model.ComplianceInvestValueCheck != null && model.ComplianceInvestValueCheck.HasValue)
                    dataContract.ComplianceInvestValueCheck = model.ComplianceInvestValueCheck.Value;
                if (model.ComplianceInvestValue != null && model.ComplianceInvestValue.HasValue)
                    dataContract.ComplianceInvestValue = model.ComplianceInvestValue.Value;
                if (model.ComplianceRepayPercentageCheck != null && model.ComplianceRepayPercentageCheck.HasValue)
                    dataContract.ComplianceRepayPercentageCheck = model.ComplianceRepayPercentageCheck.Value;
                // Start and end dates are copied independently, so a contract can receive a start
                // date with no end date, or an end date earlier than its start; no ordering
                // between the two is checked here.
                if (model.ComplianceInvestStartDate != null && model.ComplianceInvestStartDate.HasValue)
                    dataContract.ComplianceInvestStartDate = model.ComplianceInvestStartDate.Value;
                if (model.ComplianceInvestEndDate != null && model.ComplianceInvestEndDate.HasValue)
                    dataContract.ComplianceInvestEndDate = model.ComplianceInvestEndDate.Value;
                // The repayment fields use the same guard; a ComplianceRepayValue of 5000 with
                // ComplianceRepayValueCheck unset copies 5000 and leaves the check flag untouched.
                if (model.ComplianceRepayment != null && model.ComplianceRepayment.HasValue)
                    dataContract.ComplianceRepayment = model.ComplianceRepayment.Value;
                if (model.ComplianceRepayPercentage != null && model.ComplianceRepayPercentage.HasValue)
                    dataContract.ComplianceRepayPercentage = model.ComplianceRepayPercentage.Value;
                if (model.ComplianceRepayValueCheck != null && model.ComplianceRepayValueCheck.HasValue)
                    dataContract.ComplianceRepayValueCheck = model.ComplianceRepayValueCheck.Value;
                if (model.ComplianceRepayValue != null && model.ComplianceRepayValue.HasValue)
                    dataContract.ComplianceRepayValue = model.ComplianceRepayValue.Value;
                if (model.ComplianceRepayStartDate != null && model.ComplianceRepayStartDate.HasValue)
                    dataContract.ComplianceRepayStartDate = model.ComplianceRepayStartDate.Value;
                if (model.ComplianceRepayEndDate != null && model.ComplianceRepayEndDate.HasValue)
                    dataContract.ComplianceRepayEndDate = model.ComplianceRepayEndDate.Value;
                // Contract, wages, works, service and goods compliance each follow the same
                // seven-field run: main flag, percentage check, percentage, value check, value,
                // start date, end date, each one copied only when present.
                if (model.ComplianceContract != null && model.ComplianceContract.HasValue)
                    dataContract.ComplianceContract = model.ComplianceContract.Value;
                if (model.ComplianceContractPercentageCheck != null && model.ComplianceContractPercentageCheck.HasValue)
                    dataContract.ComplianceContractPercentageCheck = model.ComplianceContractPercentageCheck.Value;
                if (model.ComplianceContractPercentage != null && model.ComplianceContractPercentage.HasValue)
                    dataContract.ComplianceContractPercentage = model.ComplianceContractPercentage.Value;
                if (model.ComplianceContractValueCheck != null && model.ComplianceContractValueCheck.HasValue)
                    dataContract.ComplianceContractValueCheck = model.ComplianceContractValueCheck.Value;
                if (model.ComplianceContractValue != null && model.ComplianceContractValue.HasValue)
                    dataContract.ComplianceContractValue = model.ComplianceContractValue.Value;
                if (model.ComplianceContractStartDate != null && model.ComplianceContractStartDate.HasValue)
                    dataContract.ComplianceContractStartDate = model.ComplianceContractStartDate.Value;
                if (model.ComplianceContractEndDate != null && model.ComplianceContractEndDate.HasValue)
                    dataContract.ComplianceContractEndDate = model.ComplianceContractEndDate.Value;
                // Wages compliance, same seven-field run as the contract block above; none of
                // these copies depends on ComplianceWages itself being set.
                if (model.ComplianceWages != null && model.ComplianceWages.HasValue)
                    dataContract.ComplianceWages = model.ComplianceWages.Value;
                if (model.ComplianceWagesPercentageCheck != null && model.ComplianceWagesPercentageCheck.HasValue)
                    dataContract.ComplianceWagesPercentageCheck = model.ComplianceWagesPercentageCheck.Value;
                if (model.ComplianceWagesPercentage != null && model.ComplianceWagesPercentage.HasValue)
                    dataContract.ComplianceWagesPercentage = model.ComplianceWagesPercentage.Value;
                if (model.ComplianceWagesValueCheck != null && model.ComplianceWagesValueCheck.HasValue)
                    dataContract.ComplianceWagesValueCheck = model.ComplianceWagesValueCheck.Value;
                if (model.ComplianceWagesValue != null && model.ComplianceWagesValue.HasValue)
                    dataContract.ComplianceWagesValue = model.ComplianceWagesValue.Value;
                if (model.ComplianceWagesStartDate != null && model.ComplianceWagesStartDate.HasValue)
                    dataContract.ComplianceWagesStartDate = model.ComplianceWagesStartDate.Value;
                if (model.ComplianceWagesEndDate != null && model.ComplianceWagesEndDate.HasValue)
                    dataContract.ComplianceWagesEndDate = model.ComplianceWagesEndDate.Value;
                // Works compliance, again the seven-field run, starting from
                // ComplianceWorksQuality rather than a bare flag name.
                if (model.ComplianceWorksQuality != null && model.ComplianceWorksQuality.HasValue)
                    dataContract.ComplianceWorksQuality = model.ComplianceWorksQuality.Value;
                if (model.ComplianceWorksPercentageCheck != null && model.ComplianceWorksPercentageCheck.HasValue)
                    dataContract.ComplianceWorksPercentageCheck = model.ComplianceWorksPercentageCheck.Value;
                if (model.ComplianceWorksPercentage != null && model.ComplianceWorksPercentage.HasValue)
                    dataContract.ComplianceWorksPercentage = model.ComplianceWorksPercentage.Value;
                if (model.ComplianceWorksValueCheck != null && model.ComplianceWorksValueCheck.HasValue)
                    dataContract.ComplianceWorksValueCheck = model.ComplianceWorksValueCheck.Value;
                if (model.ComplianceWorksValue != null && model.ComplianceWorksValue.HasValue)
                    dataContract.ComplianceWorksValue = model.ComplianceWorksValue.Value;
                if (model.ComplianceWorksStartDate != null && model.ComplianceWorksStartDate.HasValue)
                    dataContract.ComplianceWorksStartDate = model.ComplianceWorksStartDate.Value;
                if (model.ComplianceWorksEndDate != null && model.ComplianceWorksEndDate.HasValue)
                    dataContract.ComplianceWorksEndDate = model.ComplianceWorksEndDate.Value;
                // Service compliance, same seven-field run, each value written only when its own
                // wrapper reports HasValue.
                if (model.ComplianceServiceQuality != null && model.ComplianceServiceQuality.HasValue)
                    dataContract.ComplianceServiceQuality = model.ComplianceServiceQuality.Value;
                if (model.ComplianceServicePercentageCheck != null && model.ComplianceServicePercentageCheck.HasValue)
                    dataContract.ComplianceServicePercentageCheck = model.ComplianceServicePercentageCheck.Value;
                if (model.ComplianceServicePercentage != null && model.ComplianceServicePercentage.HasValue)
                    dataContract.ComplianceServicePercentage = model.ComplianceServicePercentage.Value;
                if (model.ComplianceServiceValueCheck != null && model.ComplianceServiceValueCheck.HasValue)
                    dataContract.ComplianceServiceValueCheck = model.ComplianceServiceValueCheck.Value;
                if (model.ComplianceServiceValue != null && model.ComplianceServiceValue.HasValue)
                    dataContract.ComplianceServiceValue = model.ComplianceServiceValue.Value;
                if (model.ComplianceServiceStartDate != null && model.ComplianceServiceStartDate.HasValue)
                    dataContract.ComplianceServiceStartDate = model.ComplianceServiceStartDate.Value;
                if (model.ComplianceServiceEndDate != null && model.ComplianceServiceEndDate.HasValue)
                    dataContract.ComplianceServiceEndDate = model.ComplianceServiceEndDate.Value;
                // Goods compliance, the last of the five seven-field runs.
                if (model.ComplianceGoodsQuality != null && model.ComplianceGoodsQuality.HasValue)
                    dataContract.ComplianceGoodsQuality = model.ComplianceGoodsQuality.Value;
                if (model.ComplianceGoodsPercentageCheck != null && model.ComplianceGoodsPercentageCheck.HasValue)
                    dataContract.ComplianceGoodsPercentageCheck = model.ComplianceGoodsPercentageCheck.Value;
                if (model.ComplianceGoodsPercentage != null && model.ComplianceGoodsPercentage.HasValue)
                    dataContract.ComplianceGoodsPercentage = model.ComplianceGoodsPercentage.Value;
                if (model.ComplianceGoodsValueCheck != null && model.ComplianceGoodsValueCheck.HasValue)
                    dataContract.ComplianceGoodsValueCheck = model.ComplianceGoodsValueCheck.Value;
                if (model.ComplianceGoodsValue != null && model.ComplianceGoodsValue.HasValue)
                    dataContract.ComplianceGoodsValue = model.ComplianceGoodsValue.Value;
                if (model.ComplianceGoodsStartDate != null && model.ComplianceGoodsStartDate.HasValue)
                    dataContract.ComplianceGoodsStartDate = model.ComplianceGoodsStartDate.Value;
                if (model.ComplianceGoodsEndDate != null && model.ComplianceGoodsEndDate.HasValue)
                    dataContract.ComplianceGoodsEndDate = model.ComplianceGoodsEndDate.Value;
                // The other-compliance run adds ComplianceOtherDescription to the seven-field
                // pattern; its guard is the same HasValue test used for the numeric and date
                // fields.
                if (model.ComplianceOther != null && model.ComplianceOther.HasValue)
                    dataContract.ComplianceOther = model.ComplianceOther.Value;
                if (model.ComplianceOtherDescription != null && model.ComplianceOtherDescription.HasValue)
                    dataContract.ComplianceOtherDescription = model.ComplianceOtherDescription.Value;
                if (model.ComplianceOtherPercentageCheck != null && model.ComplianceOtherPercentageCheck.HasValue)
                    dataContract.ComplianceOtherPercentageCheck = model.ComplianceOtherPercentageCheck.Value;
                if (model.ComplianceOtherPercentage != null && model.ComplianceOtherPercentage.HasValue)
                    dataContract.ComplianceOtherPercentage = model.ComplianceOtherPercentage.Value;
                if (model.ComplianceOtherValueCheck != null && model.ComplianceOtherValueCheck.HasValue)
                    dataContract.ComplianceOtherValueCheck = model.ComplianceOtherValueCheck.Value;
                if (model.ComplianceOtherValue != null && model.ComplianceOtherValue.HasValue)
                    dataContract.ComplianceOtherValue = model.ComplianceOtherValue.Value;
                if (model.ComplianceOtherStartDate != null && model.ComplianceOtherStartDate.HasValue)
                    dataContract.ComplianceOtherStartDate = model.ComplianceOtherStartDate.Value;
                if (model.ComplianceOtherEndDate != null && model.ComplianceOtherEndDate.HasValue)
                    dataContract.ComplianceOtherEndDate = model.ComplianceOtherEndDate.Value;
                // The civil liability flag is followed by value, percentage and MinWages amounts,
                // each with its own check flag; all seven are copied separately, so several
                // amounts can be present at once.
                if (model.CivilLiability != null && model.CivilLiability.HasValue)
                    dataContract.CivilLiability = model.CivilLiability.Value;
                if (model.CivilLiabilityValueCheck != null && model.CivilLiabilityValueCheck.HasValue)
                    dataContract.CivilLiabilityValueCheck = model.CivilLiabilityValueCheck.Value;
                if (model.CivilLiabilityValue != null && model.CivilLiabilityValue.HasValue)
                    dataContract.CivilLiabilityValue = model.CivilLiabilityValue.Value;
                if (model.CivilLiabilityPercentageCheck != null && model.CivilLiabilityPercentageCheck.HasValue)
                    dataContract.CivilLiabilityPercentageCheck = model.CivilLiabilityPercentageCheck.Value;
                if (model.CivilLiabilityPercentage != null && model.CivilLiabilityPercentage.HasValue)
                    dataContract.CivilLiabilityPercentage = model.CivilLiabilityPercentage.Value;
                if (model.CivilLiabilityMinWagesCheck != null && model.CivilLiabilityMinWagesCheck.HasValue)
                    dataContract.CivilLiabilityMinWagesCheck = model.CivilLiabilityMinWagesCheck.Value;
                if (model.CivilLiabilityMinWages != null && model.CivilLiabilityMinWages.HasValue)
                    dataContract.CivilLiabilityMinWages = model.CivilLiabilityMinWages.Value;
                // Collections are tested only for null, not HasValue, and converted by a
                // TransformToCUDList overload of this static class. A null list leaves the
                // contract property unassigned, while a list with no items is still passed through
                // for conversion.
                if (model.ContractNoticeViewAmortizationPlan != null)
                    dataContract.ContractNoticeViewAmortizationPlan = TransformToCUDList(model.ContractNoticeViewAmortizationPlan);
                // Proof of deposit fields return to the scalar guard; the document id and warranty
                // value can be copied with ProofOfDeposit unset.
                if (model.ProofOfDeposit != null && model.ProofOfDeposit.HasValue)
                    dataContract.ProofOfDeposit = model.ProofOfDeposit.Value;
                if (model.ProofOfDepositDocumentId != null && model.ProofOfDepositDocumentId.HasValue)
                    dataContract.ProofOfDepositDocumentId = model.ProofOfDepositDocumentId.Value;
                if (model.ProofOfDepositWarrantyValue != null && model.ProofOfDepositWarrantyValue.HasValue)
                    dataContract.ProofOfDepositWarrantyValue = model.ProofOfDepositWarrantyValue.Value;
                // ProofOfDepositDocumentUploadInSalesContract is copied like the other flags; an
                // unset value is skipped rather than sent as false.
                if (model.ProofOfDepositDocumentUploadInSalesContract != null && model.ProofOfDepositDocumentUploadInSalesContract.HasValue)
                    dataContract.ProofOfDepositDocumentUploadInSalesContract = model.ProofOfDepositDocumentUploadInSalesContract.Value;
                // Same null-only guard as the amortization plan: the supplier warranty list is
                // converted whenever the reference is set, even if it holds no items.
                if (model.SupplierWarranties != null)
                    dataContract.SupplierWarranties = TransformToCUDList(model.SupplierWarranties);
                // The two warranty dates are copied independently, with no check that one comes
                // before the other.
                if (model.DueDateToDeliverWarranties != null && model.DueDateToDeliverWarranties.HasValue)
                    dataContract.DueDateToDeliverWarranties = model.DueDateToDeliverWarranties.Value;
                if (model.WarrantiesDeliveryDate != null && model.WarrantiesDeliveryDate.HasValue)
                    dataContract.WarrantiesDeliveryDate = model.WarrantiesDeliveryDate.Value;
                // Id is unwrapped twice: the outer Value yields an object that itself exposes
                // Value, and that inner value is what gets assigned. The guard tests only the
                // outer wrapper.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                // The two financial settings ids are copied like the other scalars, so an absent
                // id leaves the contract's id at its constructor value.
                if (model.ContractDetailFinancialSettingsId != null && model.ContractDetailFinancialSettingsId.HasValue)
                    dataContract.ContractDetailFinancialSettingsId = model.ContractDetailFinancialSettingsId.Value;
                if (model.ContractNoticeFinancialSettingsId != null && model.ContractNoticeFinancialSettingsId.HasValue)
                    dataContract.ContractNoticeFinancialSettingsId = model.ContractNoticeFinancialSettingsId.Value;
                // FillAuditData runs only when a contract was created and only after every
                // property copy, so any contract property it writes is not overwritten by the
                // copies above.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);

            }
            // Returns the filled contract, or null when the model was null.
            return dataContract;
        }

    }
}
