/*
 * Converts a contract detail view model into a new update data contract, copying only the values
 * the model actually supplies. The single method returns null for a null model. Otherwise it
 * creates an empty contract and copies InternalUID directly. Each wrapped property is copied only
 * when its wrapper is non-null and reports HasValue. Id collections pass through
 * SOAAdapter.Transform, nested lists through TransformToCUDList, and nested wrapped objects
 * through other Transform overloads of this adapter. Nothing is shared between calls: each call
 * reads only its argument and builds a fresh contract that the caller then owns.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using AlneDex.Services.Community.Contracts.Agreement;
using AlneDex.Services.Community.Contracts.Agreement.Operations;
using AlneDex.Services.Community.Contracts.Bidding;
using AlneDex.Services.Community.Contracts.BusinessPartner;
using AlneDex.Services.Community.Contracts.CatalogplanningService;
using AlneDex.Services.Community.Contracts.ChatService;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Filtering;
using AlneDex.Services.Community.Contracts.IntentionManifestation;
using AlneDex.Services.Community.Contracts.PurcahseManagement;
using AlneDex.Services.Community.Contracts.RequestForInformation;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.TenderingService;
using AlneDex.Services.Community.Contracts.WorkBenches;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.StateModel;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Filtering;
using Fenlalio.ReferenceData.Services.Contracts.General.UseCases;
using Fenlalio.ReferenceData.Services.Contracts.Permissions;
using Fenlalio.Receiver.Services.Contracts.Common;
using Fenlalio.StarterSite.CommonBusiness.Mvc.Models;
using Fenlalio.StarterSite.CommonBusiness.Services.Contracts.Notification;
using Fenlalio.Translator.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Models {
#region TenderingModelsAdapter

			public static partial class TenderingModelsAdapter {
				/// <summary>
				/// Builds the result in one pass over the model. Each block reads a model member
				/// and, if it is present, writes the matching property on the new contract. No
				/// block reads anything already written to the result, so the blocks are
				/// independent of each other and their order carries no meaning. A null model
				/// produces a null result, not an empty contract, so callers must handle null
				/// before sending the contract on.
				/// </summary>
				public static ContractDetailUpdateDataContract TransformToUpdate(ContractDetailModel model)
				{
				// Starting at null is what makes a null model return null. When the guard below
				// fails, nothing is constructed and this value reaches the return unchanged.
				ContractDetailUpdateDataContract given = null;
				if (model != null)
				{
            		// The contract comes from its parameterless constructor. Any property that no
            		// block below assigns keeps whatever that constructor leaves in it. A value
            		// missing from the model therefore shows up as that default, not as any
            		// explicit marker.
            		given = new ContractDetailUpdateDataContract();
            
						if (model != null)
						{
							// InternalUID is the only scalar copied without a presence test. It is
							// assigned whatever the model holds, including the default of its type
							// when the model never set it.
							given.InternalUID = model.InternalUID;
						} 
												
							// This is the pattern used for almost every scalar below. Because &&
							// short-circuits, HasValue is read only on a non-null wrapper, so a
							// null wrapper is skipped instead of throwing. A wrapper that exists
							// but reports no value is skipped as well. Only when both tests pass
							// is the unwrapped Value copied across.
							if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
							{
								given.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
							}
							
							if (model.AwardUniqueIdentifier != null && model.AwardUniqueIdentifier.HasValue)
							{
								given.AwardUniqueIdentifier = model.AwardUniqueIdentifier.Value;
							}
						
							if (model.ProcurementContractUniqueIdentifier != null && model.ProcurementContractUniqueIdentifier.HasValue)
							{
								given.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;
							}
							
							if (model.OpportunityDossierUniqueIdentifier != null && model.OpportunityDossierUniqueIdentifier.HasValue)
							{
								given.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;
							}
							
							// Worked case: a wrapper holding 2 sets TotalDecimalPlaces to 2. A
							// wrapper with HasValue false leaves TotalDecimalPlaces at the
							// constructor default, and so does a null wrapper. Both "absent" cases
							// end up the same, so the contract cannot tell them apart.
							if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue)
							{
								given.TotalDecimalPlaces = model.TotalDecimalPlaces.Value;
							}
							
							// The intermediate decimal-place count is copied independently of the
							// total count above. No relation between the two values is checked
							// here.
							if (model.IntermediumDecimalPlaces != null && model.IntermediumDecimalPlaces.HasValue)
							{
								given.IntermediumDecimalPlaces = model.IntermediumDecimalPlaces.Value;
							}
							
							if (model.RequestState != null && model.RequestState.HasValue)
							{
								given.RequestState = model.RequestState.Value;
							}
							
							// ReplyUniqueIdentifier and ReplyReference are guarded separately.
							// Either can reach the contract without the other.
							if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
							{
								given.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
							}
							
							if (model.ReplyReference != null && model.ReplyReference.HasValue)
							{
								given.ReplyReference = model.ReplyReference.Value;
							}
							
							if (model.FromOpportunityDossier != null && model.FromOpportunityDossier.HasValue)
							{
								given.FromOpportunityDossier = model.FromOpportunityDossier.Value;
							}
							
							// Reference and Description follow the single-unwrap pattern. The
							// wrapper's Value is assigned as-is, with no trimming or checking of
							// its content.
							if (model.Reference != null && model.Reference.HasValue)
							{
								given.Reference = model.Reference.Value;
							}
							
							if (model.Description != null && model.Description.HasValue)
							{
								given.Description = model.Description.Value;
							}
							
							if (model.ContractValue != null && model.ContractValue.HasValue)
							{
								given.ContractValue = model.ContractValue.Value;
							}
							
							// This member is unwrapped twice. The wrapper's Value is itself an
							// object, and its own Value is what gets assigned. The outer HasValue
							// is the only check here, since the inner Value is read without a test
							// of its own. The same two-step shape is used for
							// ContractDurationType, BaseState, ExpectedDurationUnit, Incoterm,
							// DeliveryMethod, PaymentConditions, PaymentPeriodicity,
							// BillingAddressOption and ContractExecutionType.
							if (model.Type != null && model.Type.HasValue)
							{
								var _given= model.Type.Value;
								given.Type = _given.Value;
							}							
							// The duration and its duration type are copied by separate guards. A
							// model can supply a duration without a type, or the reverse, and the
							// contract receives exactly that partial pair.
							if (model.ContractDuration != null && model.ContractDuration.HasValue)
							{
								given.ContractDuration = model.ContractDuration.Value;
							}
							
							if (model.ContractDurationType != null && model.ContractDurationType.HasValue)
							{
								var _given= model.ContractDurationType.Value;
								given.ContractDurationType = _given.Value;
							}							
							// StartDate and EndDate are copied without comparing them. Whatever
							// ordering the model holds, including an end date before the start
							// date, passes through unchanged.
							if (model.StartDate != null && model.StartDate.HasValue)
							{
								given.StartDate = model.StartDate.Value;
							}
							
							if (model.EndDate != null && model.EndDate.HasValue)
							{
								given.EndDate = model.EndDate.Value;
							}
							
							// ExtendedDays is copied as supplied. It is not applied to EndDate
							// here, so the two fields stay separate in the contract.
							if (model.ExtendedDays != null && model.ExtendedDays.HasValue)
							{
								given.ExtendedDays = model.ExtendedDays.Value;
							}
							
							if (model.SaleDate != null && model.SaleDate.HasValue)
							{
								given.SaleDate = model.SaleDate.Value;
							}
							
							if (model.HasLegalBinding != null && model.HasLegalBinding.HasValue)
							{
								given.HasLegalBinding = model.HasLegalBinding.Value;
							}
							
							if (model.FinancialDossierUniqueIdentifier != null && model.FinancialDossierUniqueIdentifier.HasValue)
							{
								given.FinancialDossierUniqueIdentifier = model.FinancialDossierUniqueIdentifier.Value;
							}
							
							// Same double unwrap as the Type block, written as one expression: the
							// wrapper's Value, then that object's Value. Whatever shape the model
							// declares for a field has to be matched here, or the assignment will
							// not compile.
							if (model.SupplierCompanyId != null && model.SupplierCompanyId.HasValue)
							{
								given.SupplierCompanyId = model.SupplierCompanyId.Value.Value;
							}
							
							if (model.ClientCompanyCode != null && model.ClientCompanyCode.HasValue)
							{
								given.ClientCompanyCode = model.ClientCompanyCode.Value;
							}
							
							if (model.ClientVIPAccount != null && model.ClientVIPAccount.HasValue)
							{
								given.ClientVIPAccount = model.ClientVIPAccount.Value;
							}
							
							// SubmissionUserId is taken from the model like any other field.
							// Nothing here derives it from the current request.
							if (model.SubmissionUserId != null && model.SubmissionUserId.HasValue)
							{
								given.SubmissionUserId = model.SubmissionUserId.Value;
							}
							
							// The business operation name, reference and description each have
							// their own guard. Any subset of the three may be present on the
							// contract.
							if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
							{
								given.BusinessOperationName = model.BusinessOperationName.Value;
							}
							
							if (model.BusinessOperationReference != null && model.BusinessOperationReference.HasValue)
							{
								given.BusinessOperationReference = model.BusinessOperationReference.Value;
							}
							
							if (model.BusinessOperationDescription != null && model.BusinessOperationDescription.HasValue)
							{
								given.BusinessOperationDescription = model.BusinessOperationDescription.Value;
							}
							
							if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
							{
								given.PublicOperationCode = model.PublicOperationCode.Value;
							}
							
							if (model.OperationUniqueIdentifier != null && model.OperationUniqueIdentifier.HasValue)
							{
								given.OperationUniqueIdentifier = model.OperationUniqueIdentifier.Value;
							}
							
							if (model.OperationTypeCode != null && model.OperationTypeCode.HasValue)
							{
								given.OperationTypeCode = model.OperationTypeCode.Value;
							}
							
							// HasDeliveryLocation and SameAddressOfOperation do not gate the
							// address and location blocks that follow. Each of those values is
							// copied whenever it is present, whatever the flags say.
							if (model.HasDeliveryLocation != null && model.HasDeliveryLocation.HasValue)
							{
								given.HasDeliveryLocation = model.HasDeliveryLocation.Value;
							}
							
							if (model.SameAddressOfOperation != null && model.SameAddressOfOperation.HasValue)
							{
								given.SameAddressOfOperation = model.SameAddressOfOperation.Value;
							}
							
							if (model.AddressOfOperation != null && model.AddressOfOperation.HasValue)
							{
								given.AddressOfOperation = model.AddressOfOperation.Value;
							}
							
							if (model.MainLocationUniqueIdentifier != null && model.MainLocationUniqueIdentifier.HasValue)
							{
								given.MainLocationUniqueIdentifier = model.MainLocationUniqueIdentifier.Value;
							}
						
							// Id collections are only null-checked, with no HasValue test. A null
							// collection leaves the contract property at its default. An empty,
							// non-null collection still goes through SOAAdapter.Transform, so
							// "null" and "empty" can reach the contract differently.
							if (model.AttachmentsIds != null)
							{
								given.AttachmentsIds = SOAAdapter.Transform(model.AttachmentsIds );
							}
							
							if (model.FinalDocumentsIds != null)
							{
								given.FinalDocumentsIds = SOAAdapter.Transform(model.FinalDocumentsIds );
							}
							
							if (model.WarrantyDocumentsIds != null)
							{
								given.WarrantyDocumentsIds = SOAAdapter.Transform(model.WarrantyDocumentsIds );
							}
							
							if (model.SupplierComments != null && model.SupplierComments.HasValue)
							{
								given.SupplierComments = model.SupplierComments.Value;
							}
							
							if (model.InternalComments != null && model.InternalComments.HasValue)
							{
								given.InternalComments = model.InternalComments.Value;
							}
							
							if (model.ContractTemplateId != null && model.ContractTemplateId.HasValue)
							{
								given.ContractTemplateId = model.ContractTemplateId.Value;
							}
							
							// Supplier and buyer signature id lists are converted separately, each
							// with its own null check. One side can be sent without the other.
							if (model.SupplierSignaturesIds != null)
							{
								given.SupplierSignaturesIds = SOAAdapter.Transform(model.SupplierSignaturesIds );
							}
							
							if (model.BuyerSignaturesIds != null)
							{
								given.BuyerSignaturesIds = SOAAdapter.Transform(model.BuyerSignaturesIds );
							}
							
							if (model.OtherPaymentTerm != null && model.OtherPaymentTerm.HasValue)
							{
								given.OtherPaymentTerm = model.OtherPaymentTerm.Value;
							}
							
							// BaseState uses the two-step unwrap. The intermediate local holds the
							// wrapped object, and only its inner Value lands on the contract.
							if (model.BaseState != null && model.BaseState.HasValue)
							{
								var _given= model.BaseState.Value;
								given.BaseState = _given.Value;
							}							
							if (model.DeliveryStartDate != null && model.DeliveryStartDate.HasValue)
							{
								given.DeliveryStartDate = model.DeliveryStartDate.Value;
							}
							
							if (model.DeliveryEndDate != null && model.DeliveryEndDate.HasValue)
							{
								given.DeliveryEndDate = model.DeliveryEndDate.Value;
							}
							
							if (model.ExpectedDuration != null && model.ExpectedDuration.HasValue)
							{
								given.ExpectedDuration = model.ExpectedDuration.Value;
							}
							
							// ExpectedDuration is copied as a direct value, while its unit goes
							// through the two-step unwrap. The two halves of this pair therefore
							// have different model shapes.
							if (model.ExpectedDurationUnit != null && model.ExpectedDurationUnit.HasValue)
							{
								var _given= model.ExpectedDurationUnit.Value;
								given.ExpectedDurationUnit = _given.Value;
							}							
							if (model.Incoterm != null && model.Incoterm.HasValue)
							{
								var _given= model.Incoterm.Value;
								given.Incoterm = _given.Value;
							}							
							if (model.StandardDeliveryCondition != null && model.StandardDeliveryCondition.HasValue)
							{
								given.StandardDeliveryCondition = model.StandardDeliveryCondition.Value;
							}
							
							if (model.DeliveryMethod != null && model.DeliveryMethod.HasValue)
							{
								var _given= model.DeliveryMethod.Value;
								given.DeliveryMethod = _given.Value;
							}							
							if (model.PaymentConditions != null && model.PaymentConditions.HasValue)
							{
								var _given= model.PaymentConditions.Value;
								given.PaymentConditions = _given.Value;
							}							
							// PaymentMethod uses a single unwrap, while PaymentConditions above
							// and PaymentPeriodicity below use the two-step form. When adding a
							// payment field, match the shape of its model property, not that of
							// its neighbours.
							if (model.PaymentMethod != null && model.PaymentMethod.HasValue)
							{
								given.PaymentMethod = model.PaymentMethod.Value;
							}
							
							if (model.PaymentPeriodicity != null && model.PaymentPeriodicity.HasValue)
							{
								var _given= model.PaymentPeriodicity.Value;
								given.PaymentPeriodicity = _given.Value;
							}							
							if (model.BillingStartDate != null && model.BillingStartDate.HasValue)
							{
								given.BillingStartDate = model.BillingStartDate.Value;
							}
							
							if (model.BillingEndDate != null && model.BillingEndDate.HasValue)
							{
								given.BillingEndDate = model.BillingEndDate.Value;
							}
							
							// The billing address option and the billing address itself are
							// independent. A supplied address is copied even when no option is
							// supplied, and the reverse is also true.
							if (model.BillingAddressOption != null && model.BillingAddressOption.HasValue)
							{
								var _given= model.BillingAddressOption.Value;
								given.BillingAddressOption = _given.Value;
							}							
							if (model.BillingAddress != null && model.BillingAddress.HasValue)
							{
								given.BillingAddress = model.BillingAddress.Value;
							}
							
							if (model.PaymentTerm != null && model.PaymentTerm.HasValue)
							{
								given.PaymentTerm = model.PaymentTerm.Value;
							}
							
							// Each boolean here is copied separately from its date, for both
							// renewal and breaking. A RenewalDate reaches the contract even when
							// IsRenewable is absent or false.
							if (model.IsRenewable != null && model.IsRenewable.HasValue)
							{
								given.IsRenewable = model.IsRenewable.Value;
							}
							
							if (model.RenewalDate != null && model.RenewalDate.HasValue)
							{
								given.RenewalDate = model.RenewalDate.Value;
							}
							
							if (model.IsBreakable != null && model.IsBreakable.HasValue)
							{
								given.IsBreakable = model.IsBreakable.Value;
							}
							
							if (model.BreakingDate != null && model.BreakingDate.HasValue)
							{
								given.BreakingDate = model.BreakingDate.Value;
							}
							
							if (model.SendToBuyerDate != null && model.SendToBuyerDate.HasValue)
							{
								given.SendToBuyerDate = model.SendToBuyerDate.Value;
							}
							
							// The supplied value is handed to another Transform overload of this
							// adapter, chosen by the type of ContractReplyEnvelopes.Value, and its
							// result is assigned directly. Because of the HasValue guard, that
							// overload runs only when the model actually carries envelopes.
							if (model.ContractReplyEnvelopes != null && model.ContractReplyEnvelopes.HasValue)
							{
								
								
								
							given.ContractReplyEnvelopes = Transform(	
								
								model.ContractReplyEnvelopes.Value);
							}
							
							// IsERPIntegrated is unwrapped twice in a single expression. It relies
							// only on the outer HasValue check.
							if (model.IsERPIntegrated != null && model.IsERPIntegrated.HasValue)
							{
								given.IsERPIntegrated = model.IsERPIntegrated.Value.Value;
							}
							
							if (model.PaymentNoteReference != null && model.PaymentNoteReference.HasValue)
							{
								given.PaymentNoteReference = model.PaymentNoteReference.Value;
							}
							
							// IsCounterProposal is copied like any flag. Nothing else in this
							// method changes depending on its value.
							if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
							{
								given.IsCounterProposal = model.IsCounterProposal.Value;
							}
							
							if (model.BuyerDossierTypeOfContract != null && model.BuyerDossierTypeOfContract.HasValue)
							{
								given.BuyerDossierTypeOfContract = model.BuyerDossierTypeOfContract.Value;
							}
							
							// The four obligation flags (liquidation, environment,
							// post-consumption and reversion) are each copied on their own. Their
							// dates, end dates and reasons further down have separate guards too,
							// so any combination can be sent.
							if (model.Liquidation != null && model.Liquidation.HasValue)
							{
								given.Liquidation = model.Liquidation.Value;
							}
							
							if (model.EnvironmentObligation != null && model.EnvironmentObligation.HasValue)
							{
								given.EnvironmentObligation = model.EnvironmentObligation.Value;
							}
							
							if (model.PostConsumptionObligation != null && model.PostConsumptionObligation.HasValue)
							{
								given.PostConsumptionObligation = model.PostConsumptionObligation.Value;
							}
							
							if (model.Reversion != null && model.Reversion.HasValue)
							{
								given.Reversion = model.Reversion.Value;
							}
							
							// The start dates of the four obligations are copied without any check
							// against the flags above or the end dates below.
							if (model.LiquidationDate != null && model.LiquidationDate.HasValue)
							{
								given.LiquidationDate = model.LiquidationDate.Value;
							}
							
							if (model.EnvironmentObligationDate != null && model.EnvironmentObligationDate.HasValue)
							{
								given.EnvironmentObligationDate = model.EnvironmentObligationDate.Value;
							}
							
							if (model.PostConsumptionObligationDate != null && model.PostConsumptionObligationDate.HasValue)
							{
								given.PostConsumptionObligationDate = model.PostConsumptionObligationDate.Value;
							}
							
							if (model.ReversionDate != null && model.ReversionDate.HasValue)
							{
								given.ReversionDate = model.ReversionDate.Value;
							}
							
							// The hash is copied as an opaque value. Nothing in this method
							// computes it or checks it against any content.
							if (model.QuestionnaireHTMLHash != null && model.QuestionnaireHTMLHash.HasValue)
							{
								given.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;
							}
							
							if (model.EProcurementProfileName != null && model.EProcurementProfileName.HasValue)
							{
								given.EProcurementProfileName = model.EProcurementProfileName.Value;
							}
							
							if (model.StateLabel != null && model.StateLabel.HasValue)
							{
								given.StateLabel = model.StateLabel.Value;
							}
							
							// ContractVersion is unwrapped twice, in the same way as Id and
							// VersionNumber near the end. It is independent of both of those
							// values.
							if (model.ContractVersion != null && model.ContractVersion.HasValue)
							{
								given.ContractVersion = model.ContractVersion.Value.Value;
							}
							
							// Each end date and reason pair is copied separately. An end date can
							// be sent without a reason, and the reverse is also true.
							if (model.LiquidationEndDate != null && model.LiquidationEndDate.HasValue)
							{
								given.LiquidationEndDate = model.LiquidationEndDate.Value;
							}
							
							if (model.EnvironmentObligationEndDate != null && model.EnvironmentObligationEndDate.HasValue)
							{
								given.EnvironmentObligationEndDate = model.EnvironmentObligationEndDate.Value;
							}
							
							if (model.EnvironmentObligationReason != null && model.EnvironmentObligationReason.HasValue)
							{
								given.EnvironmentObligationReason = model.EnvironmentObligationReason.Value;
							}
							
							if (model.PostConsumptionObligationEndDate != null && model.PostConsumptionObligationEndDate.HasValue)
							{
								given.PostConsumptionObligationEndDate = model.PostConsumptionObligationEndDate.Value;
							}
							
							if (model.PostConsumptionObligationReason != null && model.PostConsumptionObligationReason.HasValue)
							{
								given.PostConsumptionObligationReason = model.PostConsumptionObligationReason.Value;
							}
							
							if (model.ReversionEndDate != null && model.ReversionEndDate.HasValue)
							{
								given.ReversionEndDate = model.ReversionEndDate.Value;
							}
							
							if (model.ReversionReason != null && model.ReversionReason.HasValue)
							{
								given.ReversionReason = model.ReversionReason.Value;
							}
							// Unlike the id lists, this collection goes through
							// TransformToCUDList, and the whole model member is passed, not a
							// Value. It is only null-checked, and the result replaces the contract
							// property as a whole.
							if (model.ContractSupplierBankInformation != null)
							{
								given.ContractSupplierBankInformation = TransformToCUDList(model.ContractSupplierBankInformation);
							}
							
							// LiquidationMinuteId is copied as a direct value. It is not tied to
							// the liquidation flags or dates above.
							if (model.LiquidationMinuteId != null && model.LiquidationMinuteId.HasValue)
							{
								given.LiquidationMinuteId = model.LiquidationMinuteId.Value;
							}
							
							if (model.FinancialSettings != null && model.FinancialSettings.HasValue)
							{
								
								
								
							// FinancialSettings goes through the matching Transform overload for
							// its type. The call happens only when the wrapper is present and has
							// a value, so a missing value leaves the contract property at its
							// default.
							given.FinancialSettings = Transform(	
								
								model.FinancialSettings.Value);
							}
							
							if (model.DocumentsSignedByBuyerAndSupplier != null && model.DocumentsSignedByBuyerAndSupplier.HasValue)
							{
								given.DocumentsSignedByBuyerAndSupplier = model.DocumentsSignedByBuyerAndSupplier.Value;
							}
							
							// ContractSignatureDate is copied independently of
							// DocumentsSignedByBuyerAndSupplier. Neither value is derived from the
							// other.
							if (model.ContractSignatureDate != null && model.ContractSignatureDate.HasValue)
							{
								given.ContractSignatureDate = model.ContractSignatureDate.Value;
							}
						
							// Execution document ids go through the same SOAAdapter.Transform path
							// as the other id lists. A null list leaves the contract property at
							// its default.
							if (model.ExecutionDocumentsIds != null)
							{
								given.ExecutionDocumentsIds = SOAAdapter.Transform(model.ExecutionDocumentsIds );
							}
							
							// The expenditure approver and supervisor each have a name, a document
							// type and a document number. All six values are guarded one by one,
							// so either identity can reach the contract incomplete.
							if (model.ExpenditureApproverName != null && model.ExpenditureApproverName.HasValue)
							{
								given.ExpenditureApproverName = model.ExpenditureApproverName.Value;
							}
							
							if (model.ExpenditureApproverTypeOfDocument != null && model.ExpenditureApproverTypeOfDocument.HasValue)
							{
								given.ExpenditureApproverTypeOfDocument = model.ExpenditureApproverTypeOfDocument.Value;
							}
							
							if (model.ExpenditureApproverDocumentNumber != null && model.ExpenditureApproverDocumentNumber.HasValue)
							{
								given.ExpenditureApproverDocumentNumber = model.ExpenditureApproverDocumentNumber.Value;
							}
							
							if (model.SupervisorName != null && model.SupervisorName.HasValue)
							{
								given.SupervisorName = model.SupervisorName.Value;
							}
							
							if (model.SupervisorTypeOfDocument != null && model.SupervisorTypeOfDocument.HasValue)
							{
								given.SupervisorTypeOfDocument = model.SupervisorTypeOfDocument.Value;
							}
							
							if (model.SupervisorDocumentNumber != null && model.SupervisorDocumentNumber.HasValue)
							{
								given.SupervisorDocumentNumber = model.SupervisorDocumentNumber.Value;
							}
							
							if (model.AssignationHistory != null && model.AssignationHistory.HasValue)
							{
								
								
								
							// AssignationHistory is converted through the Transform overload for
							// its type. Its result is assigned as one value, not merged with
							// anything already on the contract.
							given.AssignationHistory = Transform(	
								
								model.AssignationHistory.Value);
							}
							
							// Both budget hashes are copied as opaque values, like the
							// questionnaire hash above.
							if (model.BudgetSettingsHTMLHash != null && model.BudgetSettingsHTMLHash.HasValue)
							{
								given.BudgetSettingsHTMLHash = model.BudgetSettingsHTMLHash.Value;
							}
							
							if (model.BudgetCommitmentSettingsHTMLHash != null && model.BudgetCommitmentSettingsHTMLHash.HasValue)
							{
								given.BudgetCommitmentSettingsHTMLHash = model.BudgetCommitmentSettingsHTMLHash.Value;
							}
							
							// ContractExecutionType uses the two-step unwrap. ExecutionPlan, which
							// follows, does not depend on it.
							if (model.ContractExecutionType != null && model.ContractExecutionType.HasValue)
							{
								var _given= model.ContractExecutionType.Value;
								given.ContractExecutionType = _given.Value;
							}							
							// ExecutionPlan is another create/update/delete list built by
							// TransformToCUDList. It is only null-checked, and a null plan leaves
							// the contract property at its default.
							if (model.ExecutionPlan != null)
							{
								given.ExecutionPlan = TransformToCUDList(model.ExecutionPlan);
							}
							
							if (model.AttestationDocumentHistory != null && model.AttestationDocumentHistory.HasValue)
							{
								
								
								
							// AttestationDocumentHistory follows the same nested Transform pattern
							// as the other history and settings blocks. It is called only when the
							// wrapper has a value.
							given.AttestationDocumentHistory = Transform(	
								
								model.AttestationDocumentHistory.Value);
							}
							
							if (model.ContractLocationUniqueIdentifier != null && model.ContractLocationUniqueIdentifier.HasValue)
							{
								given.ContractLocationUniqueIdentifier = model.ContractLocationUniqueIdentifier.Value;
							}
						
							// The main contract location and the additional location ids are
							// copied separately. The main location is not removed from the
							// additional list here.
							if (model.AdditionalContractLocationsIds != null)
							{
								given.AdditionalContractLocationsIds = SOAAdapter.Transform(model.AdditionalContractLocationsIds );
							}
							
							if (model.ContractExecutionIsVisible != null && model.ContractExecutionIsVisible.HasValue)
							{
								given.ContractExecutionIsVisible = model.ContractExecutionIsVisible.Value;
							}
							
							// HasDocumentsTypeClass and DocumentsTypeClass are guarded separately.
							// The class value is copied even when the flag is absent or false.
							if (model.HasDocumentsTypeClass != null && model.HasDocumentsTypeClass.HasValue)
							{
								given.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;
							}
							
							if (model.DocumentsTypeClass != null && model.DocumentsTypeClass.HasValue)
							{
								given.DocumentsTypeClass = model.DocumentsTypeClass.Value;
							}
							
							if (model.ContractConfirmedDocumentId != null && model.ContractConfirmedDocumentId.HasValue)
							{
								given.ContractConfirmedDocumentId = model.ContractConfirmedDocumentId.Value;
							}
							
							if (model.ContractInExecutionDocumentId != null && model.ContractInExecutionDocumentId.HasValue)
							{
								given.ContractInExecutionDocumentId = model.ContractInExecutionDocumentId.Value;
							}
							
							// These compliance and sustainability flags are plain single-unwrap
							// copies. No block reads another, so any mix of values passes through.
							if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
							{
								given.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
							}
							
							if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
							{
								given.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
							}
							
							if (model.EnvironmentalSustainability != null && model.EnvironmentalSustainability.HasValue)
							{
								given.EnvironmentalSustainability = model.EnvironmentalSustainability.Value;
							}
							
							if (model.AcquireEnvironmentalRequirements != null && model.AcquireEnvironmentalRequirements.HasValue)
							{
								given.AcquireEnvironmentalRequirements = model.AcquireEnvironmentalRequirements.Value;
							}
							
							if (model.BidEvaluationCriteriaAssociated != null && model.BidEvaluationCriteriaAssociated.HasValue)
							{
								given.BidEvaluationCriteriaAssociated = model.BidEvaluationCriteriaAssociated.Value;
							}
							
							if (model.ContractualObligationsAssociated != null && model.ContractualObligationsAssociated.HasValue)
							{
								given.ContractualObligationsAssociated = model.ContractualObligationsAssociated.Value;
							}
							
							if (model.EcoLabelingUsed != null && model.EcoLabelingUsed.HasValue)
							{
								given.EcoLabelingUsed = model.EcoLabelingUsed.Value;
							}
							
							if (model.ProcessAssociatedWithSentenceT302 != null && model.ProcessAssociatedWithSentenceT302.HasValue)
							{
								given.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
							}
							// The payment authorization responsibles use the same
							// create/update/delete list conversion as the bank information and the
							// execution plan. The list is only null-checked.
							if (model.ResponsiblesForPaymentAuthorization != null)
							{
								given.ResponsiblesForPaymentAuthorization = TransformToCUDList(model.ResponsiblesForPaymentAuthorization);
							}
							
							// PublicFilesIsOnExternalStorage is copied as supplied. It does not
							// change how the id lists above are converted.
							if (model.PublicFilesIsOnExternalStorage != null && model.PublicFilesIsOnExternalStorage.HasValue)
							{
								given.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;
							}
							
							if (model.Id != null && model.Id.HasValue)
							{
								// Id is unwrapped twice. It is copied independently of
								// UniqueIdentifier below, and the contract can receive one without
								// the other.
								given.Id = model.Id.Value.Value;
							}
							
							// The currency code is copied as supplied, with no check that it is a
							// known code.
							if (model.SalesContractCurrencyCode != null && model.SalesContractCurrencyCode.HasValue)
							{
								given.SalesContractCurrencyCode = model.SalesContractCurrencyCode.Value;
							}
							
							// The categorization code, version, norm and default category are four
							// separate guards. A code can be sent without its version or norm, and
							// the contract receives exactly that partial set.
							if (model.CategorizationCode != null && model.CategorizationCode.HasValue)
							{
								given.CategorizationCode = model.CategorizationCode.Value;
							}
							
							if (model.CategorizationVersion != null && model.CategorizationVersion.HasValue)
							{
								given.CategorizationVersion = model.CategorizationVersion.Value;
							}
							
							if (model.CategorizationNorm != null && model.CategorizationNorm.HasValue)
							{
								given.CategorizationNorm = model.CategorizationNorm.Value;
							}
							
							if (model.CategorizationDefaultCategoryCode != null && model.CategorizationDefaultCategoryCode.HasValue)
							{
								given.CategorizationDefaultCategoryCode = model.CategorizationDefaultCategoryCode.Value;
							}
							
							// The procedure country code, version and norm follow the same
							// independent pattern as the categorization fields. A partial triple
							// passes through as-is.
							if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
							{
								given.ProcedureCountryCode = model.ProcedureCountryCode.Value;
							}
							
							if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue)
							{
								given.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
							}
							
							if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue)
							{
								given.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
							}
							
							// UniqueIdentifier is a direct value, unlike Id and VersionNumber,
							// which need the double unwrap.
							if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
							{
								given.UniqueIdentifier = model.UniqueIdentifier.Value;
							}
							
							if (model.VersionNumber != null && model.VersionNumber.HasValue)
							{
								// VersionNumber is unwrapped twice. It is copied separately from
								// ContractVersion, and neither is compared with the other here.
								given.VersionNumber = model.VersionNumber.Value.Value;
							}
						}
				// The result is null when the model was null. Otherwise it is the contract filled
				// from every present member. To add a field, add one guarded block that matches
				// the model property's shape; since no block depends on another, where the block
				// goes does not matter.
				return given;		
				}
			}

#endregion

}
