/*
 * Converts a contract notice's financial-settings view model into the update data contract sent to
 * the service layer, as one member of the partial static class TenderingModelsAdapter. A null
 * model gives back null. Otherwise a new contract is built and InternalUID is copied directly.
 * Every other scalar field is copied only when the model's property is non-null and reports
 * HasValue, so absent fields keep whatever the new contract starts with. The two collection
 * properties are handed to TransformToCUDList instead, and because each assignment writes a
 * distinct property, the order of the copies carries no meaning.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Localization.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.FilterQuery;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA.Communication;

namespace AlneDex.Mvc.Community.Tendering.Models
{
public static partial class TenderingModelsAdapter
{


/// <summary>
/// Works as a partial-update mapping: the result holds exactly the fields the model carried values
/// for, and nothing is validated or combined along the way. For example, a model where only
/// InternalUID, Seriousness and SeriousnessPercentage = 10 carry values yields a contract with just
/// those three set. Every other property of the contract stays at the value it has after
/// construction.
/// </summary>
public static ContractNoticeViewFinancialSettingsUpdateDataContract TransformToUpdate(ContractNoticeViewFinancialSettingsModel model)
	{
		// Starting from null is what makes a null model come back as null, because the whole
		// mapping block is skipped and the final return hands back this initial value unchanged.
		ContractNoticeViewFinancialSettingsUpdateDataContract updateDataContract = null;
		if (model != null)
		{
			// The contract is created only once the model is known to exist. Properties not
			// assigned below keep the values this construction gives them, which is how an omitted
			// field differs from one sent explicitly.
			updateDataContract = new ContractNoticeViewFinancialSettingsUpdateDataContract();
			// InternalUID has no HasValue test, so whatever the model holds for it is passed on as
			// is, unlike all the scalar fields after it.
			if (model != null)
				updateDataContract.InternalUID = model.InternalUID;
			// Both tests are needed. The null test guards the property before HasValue is read,
			// and HasValue keeps an empty value from overwriting the contract's default. A field
			// failing either test is simply not sent.
			if (model.IsDefinePaymentPlanVisible != null && model.IsDefinePaymentPlanVisible.HasValue)
				updateDataContract.IsDefinePaymentPlanVisible = model.IsDefinePaymentPlanVisible.Value;
			if (model.DefinePaymentPlan != null && model.DefinePaymentPlan.HasValue)
				updateDataContract.DefinePaymentPlan = model.DefinePaymentPlan.Value;
			// The advance-payment fields are copied one by one with no link between them. A model
			// with AdvancePayments absent but AdvancePaymentsPercentage = 30 still sends 30, and
			// no rule here ties the percentage or repayment plan to the flag.
			if (model.AdvancePayments != null && model.AdvancePayments.HasValue)
				updateDataContract.AdvancePayments = model.AdvancePayments.Value;
			if (model.AdvancePaymentsPercentage != null && model.AdvancePaymentsPercentage.HasValue)
				updateDataContract.AdvancePaymentsPercentage = model.AdvancePaymentsPercentage.Value;
			if (model.RepaymentPlanId != null && model.RepaymentPlanId.HasValue)
				updateDataContract.RepaymentPlanId = model.RepaymentPlanId.Value;
			if (model.AdvancePayIndependentProperty != null && model.AdvancePayIndependentProperty.HasValue)
				updateDataContract.AdvancePayIndependentProperty = model.AdvancePayIndependentProperty.Value;
			if (model.AdvancePayBankAccount != null && model.AdvancePayBankAccount.HasValue)
				updateDataContract.AdvancePayBankAccount = model.AdvancePayBankAccount.Value;
			if (model.AdvancePayOtherCheck != null && model.AdvancePayOtherCheck.HasValue)
				updateDataContract.AdvancePayOtherCheck = model.AdvancePayOtherCheck.Value;
			// The description passes the same HasValue gate as the numeric fields, so an unset
			// description is left out of the contract rather than being sent as an empty entry.
			if (model.AdvancePayOtherDescription != null && model.AdvancePayOtherDescription.HasValue)
				updateDataContract.AdvancePayOtherDescription = model.AdvancePayOtherDescription.Value;
			// The fiduciary entity's code, account number, NIT and attachment id each stand alone.
			// A partial set, say only the account number, reaches the contract without the other
			// three.
			if (model.FiduciaryEntityCode != null && model.FiduciaryEntityCode.HasValue)
				updateDataContract.FiduciaryEntityCode = model.FiduciaryEntityCode.Value;
			if (model.FiduciaryEntityAccountNumber != null && model.FiduciaryEntityAccountNumber.HasValue)
				updateDataContract.FiduciaryEntityAccountNumber = model.FiduciaryEntityAccountNumber.Value;
			if (model.FiduciaryEntityNIT != null && model.FiduciaryEntityNIT.HasValue)
				updateDataContract.FiduciaryEntityNIT = model.FiduciaryEntityNIT.Value;
			if (model.FiduciaryEntityAttachmentId != null && model.FiduciaryEntityAttachmentId.HasValue)
				updateDataContract.FiduciaryEntityAttachmentId = model.FiduciaryEntityAttachmentId.Value;
			// This copies only the top-level Warranties value; its sub-options for seriousness,
			// compliance and civil liability follow as separate fields, none gated on this one.
			if (model.Warranties != null && model.Warranties.HasValue)
				updateDataContract.Warranties = model.Warranties.Value;
			// Seriousness amounts come in pairs of a Check flag and an amount (percentage, minimum
			// wages, value). The pair members are copied separately: SeriousnessPercentageCheck
			// true with SeriousnessPercentage 10 sends both, while the check without a percentage
			// sends only the check.
			if (model.Seriousness != null && model.Seriousness.HasValue)
				updateDataContract.Seriousness = model.Seriousness.Value;
			if (model.SeriousnessPercentageCheck != null && model.SeriousnessPercentageCheck.HasValue)
				updateDataContract.SeriousnessPercentageCheck = model.SeriousnessPercentageCheck.Value;
			if (model.SeriousnessPercentage != null && model.SeriousnessPercentage.HasValue)
				updateDataContract.SeriousnessPercentage = model.SeriousnessPercentage.Value;
			if (model.SeriousnessMinWagesCheck != null && model.SeriousnessMinWagesCheck.HasValue)
				updateDataContract.SeriousnessMinWagesCheck = model.SeriousnessMinWagesCheck.Value;
			if (model.SeriousnessMinWages != null && model.SeriousnessMinWages.HasValue)
				updateDataContract.SeriousnessMinWages = model.SeriousnessMinWages.Value;
			// The compliance flag is copied on its own. The investment, repayment, contract,
			// wages, works, service, goods and other blocks below are sent whether or not this
			// flag carries a value.
			if (model.Compliance != null && model.Compliance.HasValue)
				updateDataContract.Compliance = model.Compliance.Value;
			// Placed between seriousness fields, but because it writes its own contract property,
			// its position changes nothing in the result.
			if (model.WarrantiesByLotsGroupsStages != null && model.WarrantiesByLotsGroupsStages.HasValue)
				updateDataContract.WarrantiesByLotsGroupsStages = model.WarrantiesByLotsGroupsStages.Value;
			if (model.SeriousnessValueCheck != null && model.SeriousnessValueCheck.HasValue)
				updateDataContract.SeriousnessValueCheck = model.SeriousnessValueCheck.Value;
			if (model.SeriousnessValue != null && model.SeriousnessValue.HasValue)
				updateDataContract.SeriousnessValue = model.SeriousnessValue.Value;
			// Investment compliance offers a percentage or a value, each with its own Check flag,
			// plus start and end dates. Both options may be sent together, and dates are passed as
			// given, with no test that the start precedes the end.
			if (model.ComplianceInvestPercentageCheck != null && model.ComplianceInvestPercentageCheck.HasValue)
				updateDataContract.ComplianceInvestPercentageCheck = model.ComplianceInvestPercentageCheck.Value;
			if (model.ComplianceInvestment != null && model.ComplianceInvestment.HasValue)
				updateDataContract.ComplianceInvestment = model.ComplianceInvestment.Value;
			if (model.ComplianceInvestPercentage != null && model.ComplianceInvestPercentage.HasValue)
				updateDataContract.ComplianceInvestPercentage = model.ComplianceInvestPercentage.Value;
			if (model.ComplianceInvestValueCheck != null && model.ComplianceInvestValueCheck.HasValue)
				updateDataContract.ComplianceInvestValueCheck = model.ComplianceInvestValueCheck.Value;
			if (model.ComplianceInvestValue != null && model.ComplianceInvestValue.HasValue)
				updateDataContract.ComplianceInvestValue = model.ComplianceInvestValue.Value;
			// The repayment percentage check is assigned here among the investment fields. Since
			// it writes a property no other line touches, this placement has the same effect as
			// putting it with the repayment block.
			if (model.ComplianceRepayPercentageCheck != null && model.ComplianceRepayPercentageCheck.HasValue)
				updateDataContract.ComplianceRepayPercentageCheck = model.ComplianceRepayPercentageCheck.Value;
			if (model.ComplianceInvestStartDate != null && model.ComplianceInvestStartDate.HasValue)
				updateDataContract.ComplianceInvestStartDate = model.ComplianceInvestStartDate.Value;
			if (model.ComplianceInvestEndDate != null && model.ComplianceInvestEndDate.HasValue)
				updateDataContract.ComplianceInvestEndDate = model.ComplianceInvestEndDate.Value;
			// Repayment compliance mirrors the investment block: a flag, percentage and value
			// options each paired with a check, and a date range, all copied independently.
			if (model.ComplianceRepayment != null && model.ComplianceRepayment.HasValue)
				updateDataContract.ComplianceRepayment = model.ComplianceRepayment.Value;
			if (model.ComplianceRepayPercentage != null && model.ComplianceRepayPercentage.HasValue)
				updateDataContract.ComplianceRepayPercentage = model.ComplianceRepayPercentage.Value;
			if (model.ComplianceRepayValueCheck != null && model.ComplianceRepayValueCheck.HasValue)
				updateDataContract.ComplianceRepayValueCheck = model.ComplianceRepayValueCheck.Value;
			if (model.ComplianceRepayValue != null && model.ComplianceRepayValue.HasValue)
				updateDataContract.ComplianceRepayValue = model.ComplianceRepayValue.Value;
			if (model.ComplianceRepayStartDate != null && model.ComplianceRepayStartDate.HasValue)
				updateDataContract.ComplianceRepayStartDate = model.ComplianceRepayStartDate.Value;
			if (model.ComplianceRepayEndDate != null && model.ComplianceRepayEndDate.HasValue)
				updateDataContract.ComplianceRepayEndDate = model.ComplianceRepayEndDate.Value;
			// Contract compliance follows the same shape: flag, percentage with check, value with
			// check, and start and end dates, each sent only when present.
			if (model.ComplianceContract != null && model.ComplianceContract.HasValue)
				updateDataContract.ComplianceContract = model.ComplianceContract.Value;
			if (model.ComplianceContractPercentageCheck != null && model.ComplianceContractPercentageCheck.HasValue)
				updateDataContract.ComplianceContractPercentageCheck = model.ComplianceContractPercentageCheck.Value;
			if (model.ComplianceContractPercentage != null && model.ComplianceContractPercentage.HasValue)
				updateDataContract.ComplianceContractPercentage = model.ComplianceContractPercentage.Value;
			if (model.ComplianceContractValueCheck != null && model.ComplianceContractValueCheck.HasValue)
				updateDataContract.ComplianceContractValueCheck = model.ComplianceContractValueCheck.Value;
			if (model.ComplianceContractValue != null && model.ComplianceContractValue.HasValue)
				updateDataContract.ComplianceContractValue = model.ComplianceContractValue.Value;
			if (model.ComplianceContractStartDate != null && model.ComplianceContractStartDate.HasValue)
				updateDataContract.ComplianceContractStartDate = model.ComplianceContractStartDate.Value;
			if (model.ComplianceContractEndDate != null && model.ComplianceContractEndDate.HasValue)
				updateDataContract.ComplianceContractEndDate = model.ComplianceContractEndDate.Value;
			// Wages compliance repeats the pattern. For example, ComplianceWagesValueCheck true
			// with no ComplianceWagesValue sends the check alone, leaving the contract's value at
			// its default.
			if (model.ComplianceWages != null && model.ComplianceWages.HasValue)
				updateDataContract.ComplianceWages = model.ComplianceWages.Value;
			if (model.ComplianceWagesPercentageCheck != null && model.ComplianceWagesPercentageCheck.HasValue)
				updateDataContract.ComplianceWagesPercentageCheck = model.ComplianceWagesPercentageCheck.Value;
			if (model.ComplianceWagesPercentage != null && model.ComplianceWagesPercentage.HasValue)
				updateDataContract.ComplianceWagesPercentage = model.ComplianceWagesPercentage.Value;
			if (model.ComplianceWagesValueCheck != null && model.ComplianceWagesValueCheck.HasValue)
				updateDataContract.ComplianceWagesValueCheck = model.ComplianceWagesValueCheck.Value;
			if (model.ComplianceWagesValue != null && model.ComplianceWagesValue.HasValue)
				updateDataContract.ComplianceWagesValue = model.ComplianceWagesValue.Value;
			if (model.ComplianceWagesStartDate != null && model.ComplianceWagesStartDate.HasValue)
				updateDataContract.ComplianceWagesStartDate = model.ComplianceWagesStartDate.Value;
			if (model.ComplianceWagesEndDate != null && model.ComplianceWagesEndDate.HasValue)
				updateDataContract.ComplianceWagesEndDate = model.ComplianceWagesEndDate.Value;
			// Works-quality compliance uses the same seven-field layout, and none of its fields
			// depends on ComplianceWorksQuality carrying a value.
			if (model.ComplianceWorksQuality != null && model.ComplianceWorksQuality.HasValue)
				updateDataContract.ComplianceWorksQuality = model.ComplianceWorksQuality.Value;
			if (model.ComplianceWorksPercentageCheck != null && model.ComplianceWorksPercentageCheck.HasValue)
				updateDataContract.ComplianceWorksPercentageCheck = model.ComplianceWorksPercentageCheck.Value;
			if (model.ComplianceWorksPercentage != null && model.ComplianceWorksPercentage.HasValue)
				updateDataContract.ComplianceWorksPercentage = model.ComplianceWorksPercentage.Value;
			if (model.ComplianceWorksValueCheck != null && model.ComplianceWorksValueCheck.HasValue)
				updateDataContract.ComplianceWorksValueCheck = model.ComplianceWorksValueCheck.Value;
			if (model.ComplianceWorksValue != null && model.ComplianceWorksValue.HasValue)
				updateDataContract.ComplianceWorksValue = model.ComplianceWorksValue.Value;
			if (model.ComplianceWorksStartDate != null && model.ComplianceWorksStartDate.HasValue)
				updateDataContract.ComplianceWorksStartDate = model.ComplianceWorksStartDate.Value;
			if (model.ComplianceWorksEndDate != null && model.ComplianceWorksEndDate.HasValue)
				updateDataContract.ComplianceWorksEndDate = model.ComplianceWorksEndDate.Value;
			// Service-quality compliance follows the identical pattern of flag, two checked
			// amounts and a date range.
			if (model.ComplianceServiceQuality != null && model.ComplianceServiceQuality.HasValue)
				updateDataContract.ComplianceServiceQuality = model.ComplianceServiceQuality.Value;
			if (model.ComplianceServicePercentageCheck != null && model.ComplianceServicePercentageCheck.HasValue)
				updateDataContract.ComplianceServicePercentageCheck = model.ComplianceServicePercentageCheck.Value;
			if (model.ComplianceServicePercentage != null && model.ComplianceServicePercentage.HasValue)
				updateDataContract.ComplianceServicePercentage = model.ComplianceServicePercentage.Value;
			if (model.ComplianceServiceValueCheck != null && model.ComplianceServiceValueCheck.HasValue)
				updateDataContract.ComplianceServiceValueCheck = model.ComplianceServiceValueCheck.Value;
			if (model.ComplianceServiceValue != null && model.ComplianceServiceValue.HasValue)
				updateDataContract.ComplianceServiceValue = model.ComplianceServiceValue.Value;
			if (model.ComplianceServiceStartDate != null && model.ComplianceServiceStartDate.HasValue)
				updateDataContract.ComplianceServiceStartDate = model.ComplianceServiceStartDate.Value;
			if (model.ComplianceServiceEndDate != null && model.ComplianceServiceEndDate.HasValue)
				updateDataContract.ComplianceServiceEndDate = model.ComplianceServiceEndDate.Value;
			// Goods-quality compliance completes the per-category blocks with the same independent
			// copies.
			if (model.ComplianceGoodsQuality != null && model.ComplianceGoodsQuality.HasValue)
				updateDataContract.ComplianceGoodsQuality = model.ComplianceGoodsQuality.Value;
			if (model.ComplianceGoodsPercentageCheck != null && model.ComplianceGoodsPercentageCheck.HasValue)
				updateDataContract.ComplianceGoodsPercentageCheck = model.ComplianceGoodsPercentageCheck.Value;
			if (model.ComplianceGoodsPercentage != null && model.ComplianceGoodsPercentage.HasValue)
				updateDataContract.ComplianceGoodsPercentage = model.ComplianceGoodsPercentage.Value;
			if (model.ComplianceGoodsValueCheck != null && model.ComplianceGoodsValueCheck.HasValue)
				updateDataContract.ComplianceGoodsValueCheck = model.ComplianceGoodsValueCheck.Value;
			if (model.ComplianceGoodsValue != null && model.ComplianceGoodsValue.HasValue)
				updateDataContract.ComplianceGoodsValue = model.ComplianceGoodsValue.Value;
			if (model.ComplianceGoodsStartDate != null && model.ComplianceGoodsStartDate.HasValue)
				updateDataContract.ComplianceGoodsStartDate = model.ComplianceGoodsStartDate.Value;
			if (model.ComplianceGoodsEndDate != null && model.ComplianceGoodsEndDate.HasValue)
				updateDataContract.ComplianceGoodsEndDate = model.ComplianceGoodsEndDate.Value;
			// The "other" compliance block adds a description, which, like
			// AdvancePayOtherDescription, is omitted when unset instead of being sent empty.
			if (model.ComplianceOther != null && model.ComplianceOther.HasValue)
				updateDataContract.ComplianceOther = model.ComplianceOther.Value;
			if (model.ComplianceOtherDescription != null && model.ComplianceOtherDescription.HasValue)
				updateDataContract.ComplianceOtherDescription = model.ComplianceOtherDescription.Value;
			if (model.ComplianceOtherPercentageCheck != null && model.ComplianceOtherPercentageCheck.HasValue)
				updateDataContract.ComplianceOtherPercentageCheck = model.ComplianceOtherPercentageCheck.Value;
			if (model.ComplianceOtherPercentage != null && model.ComplianceOtherPercentage.HasValue)
				updateDataContract.ComplianceOtherPercentage = model.ComplianceOtherPercentage.Value;
			if (model.ComplianceOtherValueCheck != null && model.ComplianceOtherValueCheck.HasValue)
				updateDataContract.ComplianceOtherValueCheck = model.ComplianceOtherValueCheck.Value;
			if (model.ComplianceOtherValue != null && model.ComplianceOtherValue.HasValue)
				updateDataContract.ComplianceOtherValue = model.ComplianceOtherValue.Value;
			if (model.ComplianceOtherStartDate != null && model.ComplianceOtherStartDate.HasValue)
				updateDataContract.ComplianceOtherStartDate = model.ComplianceOtherStartDate.Value;
			if (model.ComplianceOtherEndDate != null && model.ComplianceOtherEndDate.HasValue)
				updateDataContract.ComplianceOtherEndDate = model.ComplianceOtherEndDate.Value;
			// Civil liability has three checked options: value, percentage and minimum wages. As
			// with seriousness, each flag and its amount are copied separately, so any combination
			// of them can reach the contract.
			if (model.CivilLiability != null && model.CivilLiability.HasValue)
				updateDataContract.CivilLiability = model.CivilLiability.Value;
			if (model.CivilLiabilityValueCheck != null && model.CivilLiabilityValueCheck.HasValue)
				updateDataContract.CivilLiabilityValueCheck = model.CivilLiabilityValueCheck.Value;
			if (model.CivilLiabilityValue != null && model.CivilLiabilityValue.HasValue)
				updateDataContract.CivilLiabilityValue = model.CivilLiabilityValue.Value;
			if (model.CivilLiabilityPercentageCheck != null && model.CivilLiabilityPercentageCheck.HasValue)
				updateDataContract.CivilLiabilityPercentageCheck = model.CivilLiabilityPercentageCheck.Value;
			if (model.CivilLiabilityPercentage != null && model.CivilLiabilityPercentage.HasValue)
				updateDataContract.CivilLiabilityPercentage = model.CivilLiabilityPercentage.Value;
			if (model.CivilLiabilityMinWagesCheck != null && model.CivilLiabilityMinWagesCheck.HasValue)
				updateDataContract.CivilLiabilityMinWagesCheck = model.CivilLiabilityMinWagesCheck.Value;
			if (model.CivilLiabilityMinWages != null && model.CivilLiabilityMinWages.HasValue)
				updateDataContract.CivilLiabilityMinWages = model.CivilLiabilityMinWages.Value;
			// Collections get only a null test, not HasValue. A non-null list, even an empty one,
			// is passed through TransformToCUDList, another member of this class, and the result
			// replaces the contract's list. A null list leaves the contract's list as constructed.
			if (model.ContractNoticeViewAmortizationPlan != null)
				updateDataContract.ContractNoticeViewAmortizationPlan = TransformToCUDList(model.ContractNoticeViewAmortizationPlan);
			// Proof-of-deposit flag, document id, warranty value and the sales-contract upload
			// flag are each gated and copied on their own.
			if (model.ProofOfDeposit != null && model.ProofOfDeposit.HasValue)
				updateDataContract.ProofOfDeposit = model.ProofOfDeposit.Value;
			if (model.ProofOfDepositDocumentId != null && model.ProofOfDepositDocumentId.HasValue)
				updateDataContract.ProofOfDepositDocumentId = model.ProofOfDepositDocumentId.Value;
			if (model.ProofOfDepositWarrantyValue != null && model.ProofOfDepositWarrantyValue.HasValue)
				updateDataContract.ProofOfDepositWarrantyValue = model.ProofOfDepositWarrantyValue.Value;
			if (model.ProofOfDepositDocumentUploadInSalesContract != null && model.ProofOfDepositDocumentUploadInSalesContract.HasValue)
				updateDataContract.ProofOfDepositDocumentUploadInSalesContract = model.ProofOfDepositDocumentUploadInSalesContract.Value;
			// Supplier warranties follow the same rule as the amortization plan: null skips the
			// assignment, and anything else goes through TransformToCUDList.
			if (model.SupplierWarranties != null)
				updateDataContract.SupplierWarranties = TransformToCUDList(model.SupplierWarranties);
			// The due date and the delivery date are copied independently. No ordering between
			// them is checked here.
			if (model.DueDateToDeliverWarranties != null && model.DueDateToDeliverWarranties.HasValue)
				updateDataContract.DueDateToDeliverWarranties = model.DueDateToDeliverWarranties.Value;
			if (model.WarrantiesDeliveryDate != null && model.WarrantiesDeliveryDate.HasValue)
				updateDataContract.WarrantiesDeliveryDate = model.WarrantiesDeliveryDate.Value;
			// Unlike the other fields, Value is read twice here, so the wrapped value is itself
			// unwrapped before it is assigned to the contract's Id.
			if (model.Id != null && model.Id.HasValue)
				updateDataContract.Id = model.Id.Value.Value;
			// The two links to the detail and notice financial settings are separate ids. Either
			// may be sent without the other.
			if (model.ContractDetailFinancialSettingsId != null && model.ContractDetailFinancialSettingsId.HasValue)
				updateDataContract.ContractDetailFinancialSettingsId = model.ContractDetailFinancialSettingsId.Value;
			if (model.ContractNoticeFinancialSettingsId != null && model.ContractNoticeFinancialSettingsId.HasValue)
				updateDataContract.ContractNoticeFinancialSettingsId = model.ContractNoticeFinancialSettingsId.Value;
			// VersionNumber is unwrapped two levels, like Id, and is sent only when the model
			// carries one.
			if (model.VersionNumber != null && model.VersionNumber.HasValue)
				updateDataContract.VersionNumber = model.VersionNumber.Value.Value;
		}
		// Callers get null for a null model and must handle it. Otherwise they get the populated
		// contract, where unset fields still hold their construction values.
		return updateDataContract;
	}

    }

}
