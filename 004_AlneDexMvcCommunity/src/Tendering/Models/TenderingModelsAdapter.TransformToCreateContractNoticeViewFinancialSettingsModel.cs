/*
 * Converts a ContractNoticeViewFinancialSettingsModel from the MVC layer into the create data
 * contract from the service contracts namespace. TransformToCreate builds a fresh contract and
 * copies each optional scalar only when the model has it set. It passes the two nested collections
 * to TransformToCUDList. This file adds one overload to the static partial TenderingModelsAdapter.
 * It keeps no state between calls, so calls can come in any order and from any caller.
 */
#region Using Directives
using AlneDex.Services.Community.Contracts.Tendering;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise it returns a new contract filled only from the
		/// model values that are present. The model is only read here. Fields are matched by
		/// identical names on both sides, so a property renamed on either type must be renamed in
		/// its line here as well.
		/// </summary>
		public static ContractNoticeViewFinancialSettingsCreateDataContract TransformToCreate(ContractNoticeViewFinancialSettingsModel model)
		{
			// Starts as null, so a null model falls through to the return without building a
			// contract. Callers must therefore be ready for a null result rather than an empty
			// contract.
			ContractNoticeViewFinancialSettingsCreateDataContract t = null;

			// Everything below depends on this guard. Each member access on model inside the block
			// relies on it having passed.
			if (model != null)
			{
                // A new contract is built on every call. Any property skipped below keeps whatever
                // the contract's construction gives it, so skipping is not the same as clearing a
                // value.
                t = new ContractNoticeViewFinancialSettingsCreateDataContract();
                // InternalUID is assigned as is, without the HasValue test used for the other
                // scalars. Whatever the model holds, even an empty or default value, overwrites
                // the contract's value.
                if (model != null) t.InternalUID = model.InternalUID;
                // Every scalar below follows this pattern: the value is copied only when the
                // property is non-null and reports HasValue, and then its unwrapped Value is
                // assigned. For example, IsDefinePaymentPlanVisible holding true sets
                // t.IsDefinePaymentPlanVisible to true. An unset one leaves the contract property
                // at its initial value.
                if (model.IsDefinePaymentPlanVisible != null && model.IsDefinePaymentPlanVisible.HasValue) t.IsDefinePaymentPlanVisible = model.IsDefinePaymentPlanVisible.Value;
                if (model.DefinePaymentPlan != null && model.DefinePaymentPlan.HasValue) t.DefinePaymentPlan = model.DefinePaymentPlan.Value;
                // The advance-payment fields are copied one at a time with no cross-check.
                // AdvancePaymentsPercentage of 30 reaches the contract as 30 even when
                // AdvancePayments is unset or false. This method does not tie a percentage to its
                // enabling flag.
                if (model.AdvancePayments != null && model.AdvancePayments.HasValue) t.AdvancePayments = model.AdvancePayments.Value;
                if (model.AdvancePaymentsPercentage != null && model.AdvancePaymentsPercentage.HasValue) t.AdvancePaymentsPercentage = model.AdvancePaymentsPercentage.Value;
                if (model.RepaymentPlanId != null && model.RepaymentPlanId.HasValue) t.RepaymentPlanId = model.RepaymentPlanId.Value;
                if (model.AdvancePayIndependentProperty != null && model.AdvancePayIndependentProperty.HasValue) t.AdvancePayIndependentProperty = model.AdvancePayIndependentProperty.Value;
                if (model.AdvancePayBankAccount != null && model.AdvancePayBankAccount.HasValue) t.AdvancePayBankAccount = model.AdvancePayBankAccount.Value;
                if (model.AdvancePayOtherCheck != null && model.AdvancePayOtherCheck.HasValue) t.AdvancePayOtherCheck = model.AdvancePayOtherCheck.Value;
                // AdvancePayOtherDescription goes through the same HasValue and Value unwrapping
                // as the numeric fields. Changing its model type to one without those members
                // would require this line to be rewritten.
                if (model.AdvancePayOtherDescription != null && model.AdvancePayOtherDescription.HasValue) t.AdvancePayOtherDescription = model.AdvancePayOtherDescription.Value;
                // The fiduciary entity fields, including the attachment, are mapped independently.
                // The attachment travels only as its identifier, and no attachment content is read
                // or checked here.
                if (model.FiduciaryEntityCode != null && model.FiduciaryEntityCode.HasValue) t.FiduciaryEntityCode = model.FiduciaryEntityCode.Value;
                if (model.FiduciaryEntityAccountNumber != null && model.FiduciaryEntityAccountNumber.HasValue) t.FiduciaryEntityAccountNumber = model.FiduciaryEntityAccountNumber.Value;
                if (model.FiduciaryEntityNIT != null && model.FiduciaryEntityNIT.HasValue) t.FiduciaryEntityNIT = model.FiduciaryEntityNIT.Value;
                if (model.FiduciaryEntityAttachmentId != null && model.FiduciaryEntityAttachmentId.HasValue) t.FiduciaryEntityAttachmentId = model.FiduciaryEntityAttachmentId.Value;
                // Seriousness can be stated by percentage, by minimum wages or by value, each
                // paired with its own Check flag. All three pairs are copied as they stand, so
                // more than one option can arrive set at the same time.
                if (model.Warranties != null && model.Warranties.HasValue) t.Warranties = model.Warranties.Value;
                if (model.Seriousness != null && model.Seriousness.HasValue) t.Seriousness = model.Seriousness.Value;
                if (model.SeriousnessPercentageCheck != null && model.SeriousnessPercentageCheck.HasValue) t.SeriousnessPercentageCheck = model.SeriousnessPercentageCheck.Value;
                if (model.SeriousnessPercentage != null && model.SeriousnessPercentage.HasValue) t.SeriousnessPercentage = model.SeriousnessPercentage.Value;
                if (model.SeriousnessMinWagesCheck != null && model.SeriousnessMinWagesCheck.HasValue) t.SeriousnessMinWagesCheck = model.SeriousnessMinWagesCheck.Value;
                if (model.SeriousnessMinWages != null && model.SeriousnessMinWages.HasValue) t.SeriousnessMinWages = model.SeriousnessMinWages.Value;
                // From here each compliance category (investment, repayment, contract, wages,
                // works, services, goods and other) has the same shape. It has a flag, a
                // percentage with its Check, a value with its Check, and a start and an end date.
                // Each field is tested on its own, so a half-filled category yields a half-filled
                // contract.
                if (model.Compliance != null && model.Compliance.HasValue) t.Compliance = model.Compliance.Value;
                if (model.WarrantiesByLotsGroupsStages != null && model.WarrantiesByLotsGroupsStages.HasValue) t.WarrantiesByLotsGroupsStages = model.WarrantiesByLotsGroupsStages.Value;
                if (model.SeriousnessValueCheck != null && model.SeriousnessValueCheck.HasValue) t.SeriousnessValueCheck = model.SeriousnessValueCheck.Value;
                if (model.SeriousnessValue != null && model.SeriousnessValue.HasValue) t.SeriousnessValue = model.SeriousnessValue.Value;
                // The investment and repayment lines are interleaved rather than grouped. Their
                // order has no effect, because each assignment reads only its own model property
                // and writes only its matching contract property.
                if (model.ComplianceInvestPercentageCheck != null && model.ComplianceInvestPercentageCheck.HasValue) t.ComplianceInvestPercentageCheck = model.ComplianceInvestPercentageCheck.Value;
                if (model.ComplianceInvestment != null && model.ComplianceInvestment.HasValue) t.ComplianceInvestment = model.ComplianceInvestment.Value;
                if (model.ComplianceInvestPercentage != null && model.ComplianceInvestPercentage.HasValue) t.ComplianceInvestPercentage = model.ComplianceInvestPercentage.Value;
                if (model.ComplianceInvestValueCheck != null && model.ComplianceInvestValueCheck.HasValue) t.ComplianceInvestValueCheck = model.ComplianceInvestValueCheck.Value;
                if (model.ComplianceInvestValue != null && model.ComplianceInvestValue.HasValue) t.ComplianceInvestValue = model.ComplianceInvestValue.Value;
                if (model.ComplianceRepayPercentageCheck != null && model.ComplianceRepayPercentageCheck.HasValue) t.ComplianceRepayPercentageCheck = model.ComplianceRepayPercentageCheck.Value;
                // Start and end dates are copied separately with no check that the start comes
                // first. A range with only one end set reaches the contract with only that end
                // filled.
                if (model.ComplianceInvestStartDate != null && model.ComplianceInvestStartDate.HasValue) t.ComplianceInvestStartDate = model.ComplianceInvestStartDate.Value;
                if (model.ComplianceInvestEndDate != null && model.ComplianceInvestEndDate.HasValue) t.ComplianceInvestEndDate = model.ComplianceInvestEndDate.Value;
                if (model.ComplianceRepayment != null && model.ComplianceRepayment.HasValue) t.ComplianceRepayment = model.ComplianceRepayment.Value;
                if (model.ComplianceRepayPercentage != null && model.ComplianceRepayPercentage.HasValue) t.ComplianceRepayPercentage = model.ComplianceRepayPercentage.Value;
                if (model.ComplianceRepayValueCheck != null && model.ComplianceRepayValueCheck.HasValue) t.ComplianceRepayValueCheck = model.ComplianceRepayValueCheck.Value;
                if (model.ComplianceRepayValue != null && model.ComplianceRepayValue.HasValue) t.ComplianceRepayValue = model.ComplianceRepayValue.Value;
                if (model.ComplianceRepayStartDate != null && model.ComplianceRepayStartDate.HasValue) t.ComplianceRepayStartDate = model.ComplianceRepayStartDate.Value;
                if (model.ComplianceRepayEndDate != null && model.ComplianceRepayEndDate.HasValue) t.ComplianceRepayEndDate = model.ComplianceRepayEndDate.Value;
                if (model.ComplianceContract != null && model.ComplianceContract.HasValue) t.ComplianceContract = model.ComplianceContract.Value;
                if (model.ComplianceContractPercentageCheck != null && model.ComplianceContractPercentageCheck.HasValue) t.ComplianceContractPercentageCheck = model.ComplianceContractPercentageCheck.Value;
                if (model.ComplianceContractPercentage != null && model.ComplianceContractPercentage.HasValue) t.ComplianceContractPercentage = model.ComplianceContractPercentage.Value;
                if (model.ComplianceContractValueCheck != null && model.ComplianceContractValueCheck.HasValue) t.ComplianceContractValueCheck = model.ComplianceContractValueCheck.Value;
                if (model.ComplianceContractValue != null && model.ComplianceContractValue.HasValue) t.ComplianceContractValue = model.ComplianceContractValue.Value;
                if (model.ComplianceContractStartDate != null && model.ComplianceContractStartDate.HasValue) t.ComplianceContractStartDate = model.ComplianceContractStartDate.Value;
                if (model.ComplianceContractEndDate != null && model.ComplianceContractEndDate.HasValue) t.ComplianceContractEndDate = model.ComplianceContractEndDate.Value;
                // Wages follows the same five-part shape. For example,
                // ComplianceWagesPercentageCheck true and ComplianceWagesPercentage 10 copy as
                // true and 10, whatever ComplianceWages itself holds.
                if (model.ComplianceWages != null && model.ComplianceWages.HasValue) t.ComplianceWages = model.ComplianceWages.Value;
                if (model.ComplianceWagesPercentageCheck != null && model.ComplianceWagesPercentageCheck.HasValue) t.ComplianceWagesPercentageCheck = model.ComplianceWagesPercentageCheck.Value;
                if (model.ComplianceWagesPercentage != null && model.ComplianceWagesPercentage.HasValue) t.ComplianceWagesPercentage = model.ComplianceWagesPercentage.Value;
                if (model.ComplianceWagesValueCheck != null && model.ComplianceWagesValueCheck.HasValue) t.ComplianceWagesValueCheck = model.ComplianceWagesValueCheck.Value;
                if (model.ComplianceWagesValue != null && model.ComplianceWagesValue.HasValue) t.ComplianceWagesValue = model.ComplianceWagesValue.Value;
                if (model.ComplianceWagesStartDate != null && model.ComplianceWagesStartDate.HasValue) t.ComplianceWagesStartDate = model.ComplianceWagesStartDate.Value;
                if (model.ComplianceWagesEndDate != null && model.ComplianceWagesEndDate.HasValue) t.ComplianceWagesEndDate = model.ComplianceWagesEndDate.Value;
                if (model.ComplianceWorksQuality != null && model.ComplianceWorksQuality.HasValue) t.ComplianceWorksQuality = model.ComplianceWorksQuality.Value;
                if (model.ComplianceWorksPercentageCheck != null && model.ComplianceWorksPercentageCheck.HasValue) t.ComplianceWorksPercentageCheck = model.ComplianceWorksPercentageCheck.Value;
                if (model.ComplianceWorksPercentage != null && model.ComplianceWorksPercentage.HasValue) t.ComplianceWorksPercentage = model.ComplianceWorksPercentage.Value;
                if (model.ComplianceWorksValueCheck != null && model.ComplianceWorksValueCheck.HasValue) t.ComplianceWorksValueCheck = model.ComplianceWorksValueCheck.Value;
                if (model.ComplianceWorksValue != null && model.ComplianceWorksValue.HasValue) t.ComplianceWorksValue = model.ComplianceWorksValue.Value;
                if (model.ComplianceWorksStartDate != null && model.ComplianceWorksStartDate.HasValue) t.ComplianceWorksStartDate = model.ComplianceWorksStartDate.Value;
                if (model.ComplianceWorksEndDate != null && model.ComplianceWorksEndDate.HasValue) t.ComplianceWorksEndDate = model.ComplianceWorksEndDate.Value;
                if (model.ComplianceServiceQuality != null && model.ComplianceServiceQuality.HasValue) t.ComplianceServiceQuality = model.ComplianceServiceQuality.Value;
                if (model.ComplianceServicePercentageCheck != null && model.ComplianceServicePercentageCheck.HasValue) t.ComplianceServicePercentageCheck = model.ComplianceServicePercentageCheck.Value;
                if (model.ComplianceServicePercentage != null && model.ComplianceServicePercentage.HasValue) t.ComplianceServicePercentage = model.ComplianceServicePercentage.Value;
                if (model.ComplianceServiceValueCheck != null && model.ComplianceServiceValueCheck.HasValue) t.ComplianceServiceValueCheck = model.ComplianceServiceValueCheck.Value;
                if (model.ComplianceServiceValue != null && model.ComplianceServiceValue.HasValue) t.ComplianceServiceValue = model.ComplianceServiceValue.Value;
                if (model.ComplianceServiceStartDate != null && model.ComplianceServiceStartDate.HasValue) t.ComplianceServiceStartDate = model.ComplianceServiceStartDate.Value;
                if (model.ComplianceServiceEndDate != null && model.ComplianceServiceEndDate.HasValue) t.ComplianceServiceEndDate = model.ComplianceServiceEndDate.Value;
                // Goods repeats the category pattern exactly, so adding a field to any category
                // means adding one guarded line here with the same HasValue test.
                if (model.ComplianceGoodsQuality != null && model.ComplianceGoodsQuality.HasValue) t.ComplianceGoodsQuality = model.ComplianceGoodsQuality.Value;
                if (model.ComplianceGoodsPercentageCheck != null && model.ComplianceGoodsPercentageCheck.HasValue) t.ComplianceGoodsPercentageCheck = model.ComplianceGoodsPercentageCheck.Value;
                if (model.ComplianceGoodsPercentage != null && model.ComplianceGoodsPercentage.HasValue) t.ComplianceGoodsPercentage = model.ComplianceGoodsPercentage.Value;
                if (model.ComplianceGoodsValueCheck != null && model.ComplianceGoodsValueCheck.HasValue) t.ComplianceGoodsValueCheck = model.ComplianceGoodsValueCheck.Value;
                if (model.ComplianceGoodsValue != null && model.ComplianceGoodsValue.HasValue) t.ComplianceGoodsValue = model.ComplianceGoodsValue.Value;
                if (model.ComplianceGoodsStartDate != null && model.ComplianceGoodsStartDate.HasValue) t.ComplianceGoodsStartDate = model.ComplianceGoodsStartDate.Value;
                if (model.ComplianceGoodsEndDate != null && model.ComplianceGoodsEndDate.HasValue) t.ComplianceGoodsEndDate = model.ComplianceGoodsEndDate.Value;
                // The Other category adds a free description alongside the usual percentage, value
                // and date fields. The description is tested by HasValue like the rest.
                if (model.ComplianceOther != null && model.ComplianceOther.HasValue) t.ComplianceOther = model.ComplianceOther.Value;
                if (model.ComplianceOtherDescription != null && model.ComplianceOtherDescription.HasValue) t.ComplianceOtherDescription = model.ComplianceOtherDescription.Value;
                if (model.ComplianceOtherPercentageCheck != null && model.ComplianceOtherPercentageCheck.HasValue) t.ComplianceOtherPercentageCheck = model.ComplianceOtherPercentageCheck.Value;
                if (model.ComplianceOtherPercentage != null && model.ComplianceOtherPercentage.HasValue) t.ComplianceOtherPercentage = model.ComplianceOtherPercentage.Value;
                if (model.ComplianceOtherValueCheck != null && model.ComplianceOtherValueCheck.HasValue) t.ComplianceOtherValueCheck = model.ComplianceOtherValueCheck.Value;
                if (model.ComplianceOtherValue != null && model.ComplianceOtherValue.HasValue) t.ComplianceOtherValue = model.ComplianceOtherValue.Value;
                if (model.ComplianceOtherStartDate != null && model.ComplianceOtherStartDate.HasValue) t.ComplianceOtherStartDate = model.ComplianceOtherStartDate.Value;
                if (model.ComplianceOtherEndDate != null && model.ComplianceOtherEndDate.HasValue) t.ComplianceOtherEndDate = model.ComplianceOtherEndDate.Value;
                // Civil liability offers value, percentage and minimum-wages options, each with
                // its Check flag. All of them are copied without regard to the others.
                if (model.CivilLiability != null && model.CivilLiability.HasValue) t.CivilLiability = model.CivilLiability.Value;
                if (model.CivilLiabilityValueCheck != null && model.CivilLiabilityValueCheck.HasValue) t.CivilLiabilityValueCheck = model.CivilLiabilityValueCheck.Value;
                if (model.CivilLiabilityValue != null && model.CivilLiabilityValue.HasValue) t.CivilLiabilityValue = model.CivilLiabilityValue.Value;
                if (model.CivilLiabilityPercentageCheck != null && model.CivilLiabilityPercentageCheck.HasValue) t.CivilLiabilityPercentageCheck = model.CivilLiabilityPercentageCheck.Value;
                if (model.CivilLiabilityPercentage != null && model.CivilLiabilityPercentage.HasValue) t.CivilLiabilityPercentage = model.CivilLiabilityPercentage.Value;
                if (model.CivilLiabilityMinWagesCheck != null && model.CivilLiabilityMinWagesCheck.HasValue) t.CivilLiabilityMinWagesCheck = model.CivilLiabilityMinWagesCheck.Value;
                if (model.CivilLiabilityMinWages != null && model.CivilLiabilityMinWages.HasValue) t.CivilLiabilityMinWages = model.CivilLiabilityMinWages.Value;
                // Collections are tested only for null, not for HasValue, and are converted by
                // TransformToCUDList. An empty list is non-null, so it is still passed through. A
                // null list leaves the contract's collection at its initial value.
                if (model.ContractNoticeViewAmortizationPlan != null) t.ContractNoticeViewAmortizationPlan = TransformToCUDList(model.ContractNoticeViewAmortizationPlan);
                // Proof-of-deposit data arrives as a flag, a document identifier, a warranty value
                // and an upload flag. Only the document id is passed on, not the document.
                if (model.ProofOfDeposit != null && model.ProofOfDeposit.HasValue) t.ProofOfDeposit = model.ProofOfDeposit.Value;
                if (model.ProofOfDepositDocumentId != null && model.ProofOfDepositDocumentId.HasValue) t.ProofOfDepositDocumentId = model.ProofOfDepositDocumentId.Value;
                if (model.ProofOfDepositWarrantyValue != null && model.ProofOfDepositWarrantyValue.HasValue) t.ProofOfDepositWarrantyValue = model.ProofOfDepositWarrantyValue.Value;
                if (model.ProofOfDepositDocumentUploadInSalesContract != null && model.ProofOfDepositDocumentUploadInSalesContract.HasValue) t.ProofOfDepositDocumentUploadInSalesContract = model.ProofOfDepositDocumentUploadInSalesContract.Value;
                // The supplier warranties list is handled like the amortization plan. It is
                // converted whenever it is non-null, including when it is empty.
                if (model.SupplierWarranties != null) t.SupplierWarranties = TransformToCUDList(model.SupplierWarranties);
                // The due date and the delivery date are copied independently. No ordering between
                // them is checked here.
                if (model.DueDateToDeliverWarranties != null && model.DueDateToDeliverWarranties.HasValue) t.DueDateToDeliverWarranties = model.DueDateToDeliverWarranties.Value;
                if (model.WarrantiesDeliveryDate != null && model.WarrantiesDeliveryDate.HasValue) t.WarrantiesDeliveryDate = model.WarrantiesDeliveryDate.Value;
                // Id is the only property unwrapped through two Value levels: model.Id.Value is
                // itself an object exposing Value, and that inner value is assigned. Changing the
                // type of Id on either side means adjusting this line to match.
                if (model.Id != null && model.Id.HasValue) t.Id = model.Id.Value.Value;
                // Each of the two financial-settings ids, when unset, leaves the contract's own
                // value in place. This method requires neither of them.
                if (model.ContractDetailFinancialSettingsId != null && model.ContractDetailFinancialSettingsId.HasValue) t.ContractDetailFinancialSettingsId = model.ContractDetailFinancialSettingsId.Value;
                if (model.ContractNoticeFinancialSettingsId != null && model.ContractNoticeFinancialSettingsId.HasValue) t.ContractNoticeFinancialSettingsId = model.ContractNoticeFinancialSettingsId.Value;
			}
			// Returns the filled contract, or null when no model was given. Apart from the
			// HasValue tests, this method validates none of the fields it copies.
			return t;
		}
	}
}
