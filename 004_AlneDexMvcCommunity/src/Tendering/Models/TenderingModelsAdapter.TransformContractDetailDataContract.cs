/*
 * Copies a contract detail record from the service layer into the MVC contract detail model, field
 * by field, and returns that model. Transform either updates a model the caller passes in or
 * builds a new one, and does nothing when the record is null. Each copied field gets its Value set
 * and then its OriginalValue set to match, so both sides of every pair agree right after loading.
 * Most fields are copied only when the record holds something, while a few are always overwritten.
 * Id lists go through SOAAdapter, nested parts go through other Transform overloads of this
 * partial class, and ModelAdapterHelper fills the audit data last.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;


	    public static partial class TenderingModelsAdapter
	    {								        
		    /// <summary>
		    /// Returns model filled from dc. When dc is null, model comes back untouched, and that
		    /// result is null if the caller also passed null. When model is null and dc is not, a
		    /// new ContractDetailModel is created and filled. A guarded field that dc leaves null
		    /// or empty keeps whatever the passed model already held. Reusing a model for a second
		    /// record therefore does not clear values the second record lacks.
		    /// </summary>
		    public static ContractDetailModel Transform(ContractDetailModel model, ContractDetailDataContract dc)
		    {
			    // All the copying, including the audit fill at the end, sits inside this check. A
			    // null dc is not treated as an error; the caller simply gets back what it passed.
			    if (dc != null)
			    {
				    // Callers can pass null to get a fresh model. A non-null model is updated in
				    // place, and that same instance is what gets returned.
				    if (model == null)
				    {
					    model = new ContractDetailModel();
				    }
				    // InternalUID is a plain property, not a Value/OriginalValue pair. It is
				    // overwritten unconditionally from dc.
				    model.InternalUID = dc.InternalUID;
				    // Id has no null or HasValue test, so whatever dc holds, a default included,
				    // replaces the model's Id.
				    model.Id.Value = dc.Id;
				    // OriginalValue is read back from Value rather than taken from dc again. Both
				    // sides of the pair then hold the value as the field stored it, and every
				    // field below follows this order.
				    model.Id.OriginalValue = model.Id.Value;
				
				    // Identifier fields are guarded with a null test. A null in dc skips both
				    // assignments, leaving the model's earlier value and original value as they
				    // were.
				    if (dc.RequestUniqueIdentifier != null)
				    {
					    model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
					    model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				    }
				    if (dc.AwardUniqueIdentifier != null)
				    {
					    model.AwardUniqueIdentifier.Value = dc.AwardUniqueIdentifier;
					    model.AwardUniqueIdentifier.OriginalValue = model.AwardUniqueIdentifier.Value;
				    }
				    if (dc.ProcurementContractUniqueIdentifier != null)
				    {
					    model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier;
					    model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
				    }
				    // The four identifiers above are independent of one another. Any mix of them
				    // may be present in dc, and each one is copied on its own.
				    if (dc.OpportunityDossierUniqueIdentifier != null)
				    {
					    model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
					    model.OpportunityDossierUniqueIdentifier.OriginalValue = model.OpportunityDossierUniqueIdentifier.Value;
				    }
				    // The short? is widened to int? only to test whether it holds a value; the
				    // model still receives dc.TotalDecimalPlaces as a short?. For example, 2 gives
				    // total = 2, so Value becomes 2. A null gives an empty int?, and the block is
				    // skipped.
				    short? totalDecimalPlaces = dc.TotalDecimalPlaces;
				    int? total = totalDecimalPlaces.HasValue ? new int?(totalDecimalPlaces.GetValueOrDefault()) : new int?();
				    if (total.HasValue)
				    {
					    model.TotalDecimalPlaces.Value = dc.TotalDecimalPlaces;
					    model.TotalDecimalPlaces.OriginalValue = model.TotalDecimalPlaces.Value;
				    }
				    // This uses the same widen-then-test step as the total precision above. For
				    // example, a value of 4 is stored as 4, while null leaves the model's
				    // IntermediumDecimalPlaces untouched.
				    short? intermediumDecimalPlaces = dc.IntermediumDecimalPlaces;
				    int? intermedium = intermediumDecimalPlaces.HasValue ? new int?(intermediumDecimalPlaces.GetValueOrDefault()) : new int?();
				    if (intermedium.HasValue)
				    {
					    model.IntermediumDecimalPlaces.Value = dc.IntermediumDecimalPlaces;
					    model.IntermediumDecimalPlaces.OriginalValue = model.IntermediumDecimalPlaces.Value;
				    }				
				    if (dc.RequestState != null)
				    {
					    model.RequestState.Value = dc.RequestState;
					    model.RequestState.OriginalValue = model.RequestState.Value;
				    }
				    // The reply identifier and the reply reference are copied independently, so a
				    // model can end up holding one without the other.
				    if (dc.ReplyUniqueIdentifier != null)
				    {
					    model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
					    model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
				    }
				    if (dc.ReplyReference != null)
				    {
					    model.ReplyReference.Value = dc.ReplyReference;
					    model.ReplyReference.OriginalValue = model.ReplyReference.Value;
				    }
				    // Nullable value fields are tested with HasValue instead of a null check. The
				    // effect is the same: an empty source skips the pair and keeps the model's
				    // prior value.
				    if (dc.FromOpportunityDossier.HasValue)
				    {
					    model.FromOpportunityDossier.Value = dc.FromOpportunityDossier;
					    model.FromOpportunityDossier.OriginalValue = model.FromOpportunityDossier.Value;
				    }
				    // Reference has no guard, unlike the neighbouring Description. Whatever dc
				    // carries replaces the model's reference, null included if the type allows it.
				    model.Reference.Value = dc.Reference;
				    model.Reference.OriginalValue = model.Reference.Value;
				    if (dc.Description != null)
				    {
					    model.Description.Value = dc.Description;
					    model.Description.OriginalValue = model.Description.Value;
				    }
				    // ContractValue is stored exactly as received. No rounding to
				    // TotalDecimalPlaces or IntermediumDecimalPlaces happens here.
				    if (dc.ContractValue.HasValue)
				    {
					    model.ContractValue.Value = dc.ContractValue;
					    model.ContractValue.OriginalValue = model.ContractValue.Value;
				    }
				    if (dc.Type.HasValue)
				    {
					    model.Type.Value = dc.Type;
					    model.Type.OriginalValue = model.Type.Value;
				    }
				    // The duration and its unit type are copied separately. If dc carries only one
				    // of them, a reused model can pair a new duration with a unit left from an
				    // earlier load.
				    if (dc.ContractDuration.HasValue)
				    {
					    model.ContractDuration.Value = dc.ContractDuration;
					    model.ContractDuration.OriginalValue = model.ContractDuration.Value;
				    }
				    if (dc.ContractDurationType.HasValue)
				    {
					    model.ContractDurationType.Value = dc.ContractDurationType;
					    model.ContractDurationType.OriginalValue = model.ContractDurationType.Value;
				    }
				    // StartDate and EndDate are copied independently. Nothing here compares them
				    // or derives either one from ContractDuration.
				    if (dc.StartDate.HasValue)
				    {
					    model.StartDate.Value = dc.StartDate;
					    model.StartDate.OriginalValue = model.StartDate.Value;
				    }
				    if (dc.EndDate.HasValue)
				    {
					    model.EndDate.Value = dc.EndDate;
					    model.EndDate.OriginalValue = model.EndDate.Value;
				    }
				    // ExtendedDays is kept as its own value; it is not added to EndDate here.
				    if (dc.ExtendedDays.HasValue)
				    {
					    model.ExtendedDays.Value = dc.ExtendedDays;
					    model.ExtendedDays.OriginalValue = model.ExtendedDays.Value;
				    }
				    if (dc.SaleDate.HasValue)
				    {
					    model.SaleDate.Value = dc.SaleDate;
					    model.SaleDate.OriginalValue = model.SaleDate.Value;
				    }
				    if (dc.HasLegalBinding.HasValue)
				    {
					    model.HasLegalBinding.Value = dc.HasLegalBinding;
					    model.HasLegalBinding.OriginalValue = model.HasLegalBinding.Value;
				    }
				    if (dc.FinancialDossierUniqueIdentifier != null)
				    {
					    model.FinancialDossierUniqueIdentifier.Value = dc.FinancialDossierUniqueIdentifier;
					    model.FinancialDossierUniqueIdentifier.OriginalValue = model.FinancialDossierUniqueIdentifier.Value;
				    }
				    // SupplierCompanyId and ClientCompanyCode are always copied. Whatever dc
				    // holds, empty values included, overwrites the model every time.
				    model.SupplierCompanyId.Value = dc.SupplierCompanyId;
				    model.SupplierCompanyId.OriginalValue = model.SupplierCompanyId.Value;
				    model.ClientCompanyCode.Value = dc.ClientCompanyCode;
				    model.ClientCompanyCode.OriginalValue = model.ClientCompanyCode.Value;
				    if (dc.ClientVIPAccount.HasValue)
				    {
					    model.ClientVIPAccount.Value = dc.ClientVIPAccount;
					    model.ClientVIPAccount.OriginalValue = model.ClientVIPAccount.Value;
				    }
				    if (dc.SubmissionUserId.HasValue)
				    {
					    model.SubmissionUserId.Value = dc.SubmissionUserId;
					    model.SubmissionUserId.OriginalValue = model.SubmissionUserId.Value;
				    }
				    // The three business operation texts are guarded separately. A record carrying
				    // only some of them updates only those fields.
				    if (dc.BusinessOperationName != null)
				    {
					    model.BusinessOperationName.Value = dc.BusinessOperationName;
					    model.BusinessOperationName.OriginalValue = model.BusinessOperationName.Value;
				    }
				    if (dc.BusinessOperationReference != null)
				    {
					    model.BusinessOperationReference.Value = dc.BusinessOperationReference;
					    model.BusinessOperationReference.OriginalValue = model.BusinessOperationReference.Value;
				    }
				    if (dc.BusinessOperationDescription != null)
				    {
					    model.BusinessOperationDescription.Value = dc.BusinessOperationDescription;
					    model.BusinessOperationDescription.OriginalValue = model.BusinessOperationDescription.Value;
				    }
				    if (dc.PublicOperationCode != null)
				    {
					    model.PublicOperationCode.Value = dc.PublicOperationCode;
					    model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
				    }
				    if (dc.OperationUniqueIdentifier != null)
				    {
					    model.OperationUniqueIdentifier.Value = dc.OperationUniqueIdentifier;
					    model.OperationUniqueIdentifier.OriginalValue = model.OperationUniqueIdentifier.Value;
				    }
				    if (dc.OperationTypeCode != null)
				    {
					    model.OperationTypeCode.Value = dc.OperationTypeCode;
					    model.OperationTypeCode.OriginalValue = model.OperationTypeCode.Value;
				    }
				    // HasDeliveryLocation and SameAddressOfOperation are copied as received.
				    // AddressOfOperation is copied whether or not SameAddressOfOperation is set.
				    if (dc.HasDeliveryLocation.HasValue)
				    {
					    model.HasDeliveryLocation.Value = dc.HasDeliveryLocation;
					    model.HasDeliveryLocation.OriginalValue = model.HasDeliveryLocation.Value;
				    }
				    if (dc.SameAddressOfOperation.HasValue)
				    {
					    model.SameAddressOfOperation.Value = dc.SameAddressOfOperation;
					    model.SameAddressOfOperation.OriginalValue = model.SameAddressOfOperation.Value;
				    }
				    if (dc.AddressOfOperation != null)
				    {
					    model.AddressOfOperation.Value = dc.AddressOfOperation;
					    model.AddressOfOperation.OriginalValue = model.AddressOfOperation.Value;
				    }
				    if (dc.MainLocationUniqueIdentifier != null)
				    {
					    model.MainLocationUniqueIdentifier.Value = dc.MainLocationUniqueIdentifier;
					    model.MainLocationUniqueIdentifier.OriginalValue = model.MainLocationUniqueIdentifier.Value;
				    }
				    // Id lists are converted by SOAAdapter.TransformToNodeCollectionBase before
				    // being stored. MarkAsSaved is called after both assignments, so it applies to
				    // the list just loaded rather than to any list the model held before.
				    if (dc.AttachmentsIds != null)
				    {
					    model.AttachmentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AttachmentsIds);
					    model.AttachmentsIds.OriginalValue = model.AttachmentsIds.Value;
					    model.AttachmentsIds.MarkAsSaved();
				    }
				    // Final documents follow the same convert, copy and mark sequence as the
				    // attachments. A null list in dc keeps the model's previous list along with
				    // its state.
				    if (dc.FinalDocumentsIds != null)
				    {
					    model.FinalDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.FinalDocumentsIds);
					    model.FinalDocumentsIds.OriginalValue = model.FinalDocumentsIds.Value;
					    model.FinalDocumentsIds.MarkAsSaved();
				    }
				    // Warranty documents take the same id-list path. The list is stored as
				    // converted, in whatever order TransformToNodeCollectionBase produces.
				    if (dc.WarrantyDocumentsIds != null)
				    {
					    model.WarrantyDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.WarrantyDocumentsIds);
					    model.WarrantyDocumentsIds.OriginalValue = model.WarrantyDocumentsIds.Value;
					    model.WarrantyDocumentsIds.MarkAsSaved();
				    }
				    // Supplier comments and internal comments both land on the same model. This
				    // adapter does not filter either of them by who is viewing.
				    if (dc.SupplierComments != null)
				    {
					    model.SupplierComments.Value = dc.SupplierComments;
					    model.SupplierComments.OriginalValue = model.SupplierComments.Value;
				    }
				    if (dc.InternalComments != null)
				    {
					    model.InternalComments.Value = dc.InternalComments;
					    model.InternalComments.OriginalValue = model.InternalComments.Value;
				    }
				    if (dc.ContractTemplateId.HasValue)
				    {
					    model.ContractTemplateId.Value = dc.ContractTemplateId;
					    model.ContractTemplateId.OriginalValue = model.ContractTemplateId.Value;
				    }
				    // Supplier and buyer signature lists use the id-list path with MarkAsSaved,
				    // the same as attachments. The two lists are loaded independently.
				    if (dc.SupplierSignaturesIds != null)
				    {
					    model.SupplierSignaturesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.SupplierSignaturesIds);
					    model.SupplierSignaturesIds.OriginalValue = model.SupplierSignaturesIds.Value;
					    model.SupplierSignaturesIds.MarkAsSaved();
				    }
				    if (dc.BuyerSignaturesIds != null)
				    {
					    model.BuyerSignaturesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.BuyerSignaturesIds);
					    model.BuyerSignaturesIds.OriginalValue = model.BuyerSignaturesIds.Value;
					    model.BuyerSignaturesIds.MarkAsSaved();
				    }
				    // OtherPaymentTerm and PaymentTerm are separate fields copied at different
				    // points in this method. Neither one overrides the other here.
				    if (dc.OtherPaymentTerm != null)
				    {
					    model.OtherPaymentTerm.Value = dc.OtherPaymentTerm;
					    model.OtherPaymentTerm.OriginalValue = model.OtherPaymentTerm.Value;
				    }
				    if (dc.BaseState.HasValue)
				    {
					    model.BaseState.Value = dc.BaseState;
					    model.BaseState.OriginalValue = model.BaseState.Value;
				    }
				    // The delivery start and end dates are copied independently of each other and
				    // of the contract StartDate and EndDate.
				    if (dc.DeliveryStartDate.HasValue)
				    {
					    model.DeliveryStartDate.Value = dc.DeliveryStartDate;
					    model.DeliveryStartDate.OriginalValue = model.DeliveryStartDate.Value;
				    }
				    if (dc.DeliveryEndDate.HasValue)
				    {
					    model.DeliveryEndDate.Value = dc.DeliveryEndDate;
					    model.DeliveryEndDate.OriginalValue = model.DeliveryEndDate.Value;
				    }
				    // ExpectedDuration and ExpectedDurationUnit behave like ContractDuration and
				    // its type. Each one is copied only when present, with no check that both
				    // arrived.
				    if (dc.ExpectedDuration.HasValue)
				    {
					    model.ExpectedDuration.Value = dc.ExpectedDuration;
					    model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
				    }
				    if (dc.ExpectedDurationUnit.HasValue)
				    {
					    model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
					    model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
				    }
				    if (dc.Incoterm.HasValue)
				    {
					    model.Incoterm.Value = dc.Incoterm;
					    model.Incoterm.OriginalValue = model.Incoterm.Value;
				    }
				    if (dc.StandardDeliveryCondition != null)
				    {
					    model.StandardDeliveryCondition.Value = dc.StandardDeliveryCondition;
					    model.StandardDeliveryCondition.OriginalValue = model.StandardDeliveryCondition.Value;
				    }
				    if (dc.DeliveryMethod.HasValue)
				    {
					    model.DeliveryMethod.Value = dc.DeliveryMethod;
					    model.DeliveryMethod.OriginalValue = model.DeliveryMethod.Value;
				    }
				    // PaymentConditions is a nullable value tested with HasValue, while
				    // PaymentMethod below is tested against null. The two are not cross-checked.
				    if (dc.PaymentConditions.HasValue)
				    {
					    model.PaymentConditions.Value = dc.PaymentConditions;
					    model.PaymentConditions.OriginalValue = model.PaymentConditions.Value;
				    }
				    if (dc.PaymentMethod != null)
				    {
					    model.PaymentMethod.Value = dc.PaymentMethod;
					    model.PaymentMethod.OriginalValue = model.PaymentMethod.Value;
				    }
				    if (dc.PaymentPeriodicity.HasValue)
				    {
					    model.PaymentPeriodicity.Value = dc.PaymentPeriodicity;
					    model.PaymentPeriodicity.OriginalValue = model.PaymentPeriodicity.Value;
				    }
				    // Billing start and end dates are copied on separate guards. A record with
				    // only a start date leaves any earlier end date on a reused model.
				    if (dc.BillingStartDate.HasValue)
				    {
					    model.BillingStartDate.Value = dc.BillingStartDate;
					    model.BillingStartDate.OriginalValue = model.BillingStartDate.Value;
				    }
				    if (dc.BillingEndDate.HasValue)
				    {
					    model.BillingEndDate.Value = dc.BillingEndDate;
					    model.BillingEndDate.OriginalValue = model.BillingEndDate.Value;
				    }
				    // BillingAddressOption and BillingAddress are copied independently. The
				    // address text is kept even when the option is absent.
				    if (dc.BillingAddressOption.HasValue)
				    {
					    model.BillingAddressOption.Value = dc.BillingAddressOption;
					    model.BillingAddressOption.OriginalValue = model.BillingAddressOption.Value;
				    }
				    if (dc.BillingAddress != null)
				    {
					    model.BillingAddress.Value = dc.BillingAddress;
					    model.BillingAddress.OriginalValue = model.BillingAddress.Value;
				    }
				    if (dc.PaymentTerm != null)
				    {
					    model.PaymentTerm.Value = dc.PaymentTerm;
					    model.PaymentTerm.OriginalValue = model.PaymentTerm.Value;
				    }
				    // The renewal flag, renewal date, break flag and breaking date are four
				    // independent fields. A date is copied even if its flag is false or missing.
				    if (dc.IsRenewable.HasValue)
				    {
					    model.IsRenewable.Value = dc.IsRenewable;
					    model.IsRenewable.OriginalValue = model.IsRenewable.Value;
				    }
				    if (dc.RenewalDate.HasValue)
				    {
					    model.RenewalDate.Value = dc.RenewalDate;
					    model.RenewalDate.OriginalValue = model.RenewalDate.Value;
				    }
				    if (dc.IsBreakable.HasValue)
				    {
					    model.IsBreakable.Value = dc.IsBreakable;
					    model.IsBreakable.OriginalValue = model.IsBreakable.Value;
				    }
				    if (dc.BreakingDate.HasValue)
				    {
					    model.BreakingDate.Value = dc.BreakingDate;
					    model.BreakingDate.OriginalValue = model.BreakingDate.Value;
				    }
				    // SendToBuyerDate is copied as received. Nothing here sets it from the current
				    // time.
				    if (dc.SendToBuyerDate.HasValue)
				    {
					    model.SendToBuyerDate.Value = dc.SendToBuyerDate;
					    model.SendToBuyerDate.OriginalValue = model.SendToBuyerDate.Value;
				    }
				    // A nested object goes through the Transform overload for its own type. The
				    // model's current nested value is passed in so that overload can work from it,
				    // and its result replaces Value and is mirrored into OriginalValue. This block
				    // is skipped when dc has no envelopes.
				    if (dc.ContractReplyEnvelopes != null)
				    {
					    model.ContractReplyEnvelopes.Value = Transform(model.ContractReplyEnvelopes.Value, dc.ContractReplyEnvelopes);
					    model.ContractReplyEnvelopes.OriginalValue = model.ContractReplyEnvelopes.Value;
				    }
				    // IsERPIntegrated is always copied, even when dc holds its default value.
				    model.IsERPIntegrated.Value = dc.IsERPIntegrated;
				    model.IsERPIntegrated.OriginalValue = model.IsERPIntegrated.Value;
				    if (dc.PaymentNoteReference != null)
				    {
					    model.PaymentNoteReference.Value = dc.PaymentNoteReference;
					    model.PaymentNoteReference.OriginalValue = model.PaymentNoteReference.Value;
				    }
				    // IsCounterProposal is copied only when present. A missing flag leaves any
				    // earlier value on a reused model.
				    if (dc.IsCounterProposal.HasValue)
				    {
					    model.IsCounterProposal.Value = dc.IsCounterProposal;
					    model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
				    }
				    if (dc.BuyerDossierTypeOfContract != null)
				    {
					    model.BuyerDossierTypeOfContract.Value = dc.BuyerDossierTypeOfContract;
					    model.BuyerDossierTypeOfContract.OriginalValue = model.BuyerDossierTypeOfContract.Value;
				    }
				    // The four obligation flags (Liquidation, EnvironmentObligation,
				    // PostConsumptionObligation and Reversion) come first. Their dates, end dates
				    // and reasons follow in later blocks, each on its own guard.
				    if (dc.Liquidation.HasValue)
				    {
					    model.Liquidation.Value = dc.Liquidation;
					    model.Liquidation.OriginalValue = model.Liquidation.Value;
				    }
				    if (dc.EnvironmentObligation.HasValue)
				    {
					    model.EnvironmentObligation.Value = dc.EnvironmentObligation;
					    model.EnvironmentObligation.OriginalValue = model.EnvironmentObligation.Value;
				    }
				    if (dc.PostConsumptionObligation.HasValue)
				    {
					    model.PostConsumptionObligation.Value = dc.PostConsumptionObligation;
					    model.PostConsumptionObligation.OriginalValue = model.PostConsumptionObligation.Value;
				    }
				    if (dc.Reversion.HasValue)
				    {
					    model.Reversion.Value = dc.Reversion;
					    model.Reversion.OriginalValue = model.Reversion.Value;
				    }
				    // Each obligation date is copied whether or not its matching flag above was
				    // set.
				    if (dc.LiquidationDate.HasValue)
				    {
					    model.LiquidationDate.Value = dc.LiquidationDate;
					    model.LiquidationDate.OriginalValue = model.LiquidationDate.Value;
				    }
				    if (dc.EnvironmentObligationDate.HasValue)
				    {
					    model.EnvironmentObligationDate.Value = dc.EnvironmentObligationDate;
					    model.EnvironmentObligationDate.OriginalValue = model.EnvironmentObligationDate.Value;
				    }
				    if (dc.PostConsumptionObligationDate.HasValue)
				    {
					    model.PostConsumptionObligationDate.Value = dc.PostConsumptionObligationDate;
					    model.PostConsumptionObligationDate.OriginalValue = model.PostConsumptionObligationDate.Value;
				    }
				    if (dc.ReversionDate.HasValue)
				    {
					    model.ReversionDate.Value = dc.ReversionDate;
					    model.ReversionDate.OriginalValue = model.ReversionDate.Value;
				    }
				    // The hash strings are copied as text. Nothing here computes them or checks
				    // them against any questionnaire content.
				    if (dc.QuestionnaireHTMLHash != null)
				    {
					    model.QuestionnaireHTMLHash.Value = dc.QuestionnaireHTMLHash;
					    model.QuestionnaireHTMLHash.OriginalValue = model.QuestionnaireHTMLHash.Value;
				    }
				    if (dc.EProcurementProfileName != null)
				    {
					    model.EProcurementProfileName.Value = dc.EProcurementProfileName;
					    model.EProcurementProfileName.OriginalValue = model.EProcurementProfileName.Value;
				    }
				    // StateLabel is copied from dc alongside BaseState. It is not derived from the
				    // state value here.
				    if (dc.StateLabel != null)
				    {
					    model.StateLabel.Value = dc.StateLabel;
					    model.StateLabel.OriginalValue = model.StateLabel.Value;
				    }
				    // ContractVersion is always copied, so after each call the model's version is
				    // the one in the record just loaded.
				    model.ContractVersion.Value = dc.ContractVersion;
				    model.ContractVersion.OriginalValue = model.ContractVersion.Value;
				    // The end dates and reasons for the four obligations are copied one field at a
				    // time. A reason can be present without its end date, and the other way round.
				    if (dc.LiquidationEndDate.HasValue)
				    {
					    model.LiquidationEndDate.Value = dc.LiquidationEndDate;
					    model.LiquidationEndDate.OriginalValue = model.LiquidationEndDate.Value;
				    }
				    if (dc.EnvironmentObligationEndDate.HasValue)
				    {
					    model.EnvironmentObligationEndDate.Value = dc.EnvironmentObligationEndDate;
					    model.EnvironmentObligationEndDate.OriginalValue = model.EnvironmentObligationEndDate.Value;
				    }
				    if (dc.EnvironmentObligationReason != null)
				    {
					    model.EnvironmentObligationReason.Value = dc.EnvironmentObligationReason;
					    model.EnvironmentObligationReason.OriginalValue = model.EnvironmentObligationReason.Value;
				    }
				    if (dc.PostConsumptionObligationEndDate.HasValue)
				    {
					    model.PostConsumptionObligationEndDate.Value = dc.PostConsumptionObligationEndDate;
					    model.PostConsumptionObligationEndDate.OriginalValue = model.PostConsumptionObligationEndDate.Value;
				    }
				    if (dc.PostConsumptionObligationReason != null)
				    {
					    model.PostConsumptionObligationReason.Value = dc.PostConsumptionObligationReason;
					    model.PostConsumptionObligationReason.OriginalValue = model.PostConsumptionObligationReason.Value;
				    }
				    if (dc.ReversionEndDate.HasValue)
				    {
					    model.ReversionEndDate.Value = dc.ReversionEndDate;
					    model.ReversionEndDate.OriginalValue = model.ReversionEndDate.Value;
				    }
				    if (dc.ReversionReason != null)
				    {
					    model.ReversionReason.Value = dc.ReversionReason;
					    model.ReversionReason.OriginalValue = model.ReversionReason.Value;
				    }
				    // The supplier bank information goes through its own Transform overload, using
				    // the same nested pattern as the reply envelopes.
				    if (dc.ContractSupplierBankInformation != null)
				    {
					    model.ContractSupplierBankInformation.Value = Transform(model.ContractSupplierBankInformation.Value, dc.ContractSupplierBankInformation);
					    model.ContractSupplierBankInformation.OriginalValue = model.ContractSupplierBankInformation.Value;
				    }
				    if (dc.LiquidationMinuteId.HasValue)
				    {
					    model.LiquidationMinuteId.Value = dc.LiquidationMinuteId;
					    model.LiquidationMinuteId.OriginalValue = model.LiquidationMinuteId.Value;
				    }
				    // Financial settings are a nested object. The current model value is handed to
				    // the matching overload, and its result is stored back.
				    if (dc.FinancialSettings != null)
				    {
					    model.FinancialSettings.Value = Transform(model.FinancialSettings.Value, dc.FinancialSettings);
					    model.FinancialSettings.OriginalValue = model.FinancialSettings.Value;
				    }
				    // The signed-by-both flag and ContractSignatureDate are copied independently.
				    // A date can be stored while the flag is missing or false.
				    if (dc.DocumentsSignedByBuyerAndSupplier.HasValue)
				    {
					    model.DocumentsSignedByBuyerAndSupplier.Value = dc.DocumentsSignedByBuyerAndSupplier;
					    model.DocumentsSignedByBuyerAndSupplier.OriginalValue = model.DocumentsSignedByBuyerAndSupplier.Value;
				    }
				    if (dc.ContractSignatureDate.HasValue)
				    {
					    model.ContractSignatureDate.Value = dc.ContractSignatureDate;
					    model.ContractSignatureDate.OriginalValue = model.ContractSignatureDate.Value;
				    }
				    // Execution documents take the id-list path and are marked saved after
				    // loading.
				    if (dc.ExecutionDocumentsIds != null)
				    {
					    model.ExecutionDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ExecutionDocumentsIds);
					    model.ExecutionDocumentsIds.OriginalValue = model.ExecutionDocumentsIds.Value;
					    model.ExecutionDocumentsIds.MarkAsSaved();
				    }
				    // The expenditure approver's name, document type and document number are
				    // guarded separately. A partial record fills only the parts it carries.
				    if (dc.ExpenditureApproverName != null)
				    {
					    model.ExpenditureApproverName.Value = dc.ExpenditureApproverName;
					    model.ExpenditureApproverName.OriginalValue = model.ExpenditureApproverName.Value;
				    }
				    if (dc.ExpenditureApproverTypeOfDocument != null)
				    {
					    model.ExpenditureApproverTypeOfDocument.Value = dc.ExpenditureApproverTypeOfDocument;
					    model.ExpenditureApproverTypeOfDocument.OriginalValue = model.ExpenditureApproverTypeOfDocument.Value;
				    }
				    if (dc.ExpenditureApproverDocumentNumber != null)
				    {
					    model.ExpenditureApproverDocumentNumber.Value = dc.ExpenditureApproverDocumentNumber;
					    model.ExpenditureApproverDocumentNumber.OriginalValue = model.ExpenditureApproverDocumentNumber.Value;
				    }
				    // The supervisor's name, document type and document number follow the same
				    // per-field guard as the approver's.
				    if (dc.SupervisorName != null)
				    {
					    model.SupervisorName.Value = dc.SupervisorName;
					    model.SupervisorName.OriginalValue = model.SupervisorName.Value;
				    }
				    if (dc.SupervisorTypeOfDocument != null)
				    {
					    model.SupervisorTypeOfDocument.Value = dc.SupervisorTypeOfDocument;
					    model.SupervisorTypeOfDocument.OriginalValue = model.SupervisorTypeOfDocument.Value;
				    }
				    if (dc.SupervisorDocumentNumber != null)
				    {
					    model.SupervisorDocumentNumber.Value = dc.SupervisorDocumentNumber;
					    model.SupervisorDocumentNumber.OriginalValue = model.SupervisorDocumentNumber.Value;
				    }
				    // The assignation history is replaced by the result of its own Transform
				    // overload, fed with the history the model already holds.
				    if (dc.AssignationHistory != null)
				    {
					    model.AssignationHistory.Value = Transform(model.AssignationHistory.Value, dc.AssignationHistory);
					    model.AssignationHistory.OriginalValue = model.AssignationHistory.Value;
				    }
				    // The two budget hash strings are copied as given. Each is skipped when null.
				    if (dc.BudgetSettingsHTMLHash != null)
				    {
					    model.BudgetSettingsHTMLHash.Value = dc.BudgetSettingsHTMLHash;
					    model.BudgetSettingsHTMLHash.OriginalValue = model.BudgetSettingsHTMLHash.Value;
				    }
				    if (dc.BudgetCommitmentSettingsHTMLHash != null)
				    {
					    model.BudgetCommitmentSettingsHTMLHash.Value = dc.BudgetCommitmentSettingsHTMLHash;
					    model.BudgetCommitmentSettingsHTMLHash.OriginalValue = model.BudgetCommitmentSettingsHTMLHash.Value;
				    }
				    if (dc.ContractExecutionType.HasValue)
				    {
					    model.ContractExecutionType.Value = dc.ContractExecutionType;
					    model.ContractExecutionType.OriginalValue = model.ContractExecutionType.Value;
				    }
				    // The execution plan and the attestation document history are nested objects.
				    // Each is rebuilt through its own overload from the model's current value.
				    if (dc.ExecutionPlan != null)
				    {
					    model.ExecutionPlan.Value = Transform(model.ExecutionPlan.Value, dc.ExecutionPlan);
					    model.ExecutionPlan.OriginalValue = model.ExecutionPlan.Value;
				    }
				    if (dc.AttestationDocumentHistory != null)
				    {
					    model.AttestationDocumentHistory.Value = Transform(model.AttestationDocumentHistory.Value, dc.AttestationDocumentHistory);
					    model.AttestationDocumentHistory.OriginalValue = model.AttestationDocumentHistory.Value;
				    }
				    // The main contract location identifier and the list of additional location
				    // ids are separate fields. Only the list goes through SOAAdapter and
				    // MarkAsSaved.
				    if (dc.ContractLocationUniqueIdentifier != null)
				    {
					    model.ContractLocationUniqueIdentifier.Value = dc.ContractLocationUniqueIdentifier;
					    model.ContractLocationUniqueIdentifier.OriginalValue = model.ContractLocationUniqueIdentifier.Value;
				    }
				    if (dc.AdditionalContractLocationsIds != null)
				    {
					    model.AdditionalContractLocationsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AdditionalContractLocationsIds);
					    model.AdditionalContractLocationsIds.OriginalValue = model.AdditionalContractLocationsIds.Value;
					    model.AdditionalContractLocationsIds.MarkAsSaved();
				    }
				    if (dc.ContractExecutionIsVisible.HasValue)
				    {
					    model.ContractExecutionIsVisible.Value = dc.ContractExecutionIsVisible;
					    model.ContractExecutionIsVisible.OriginalValue = model.ContractExecutionIsVisible.Value;
				    }
				    // HasDocumentsTypeClass and DocumentsTypeClass are copied separately. The
				    // class value is kept even when the flag is false or missing.
				    if (dc.HasDocumentsTypeClass.HasValue)
				    {
					    model.HasDocumentsTypeClass.Value = dc.HasDocumentsTypeClass;
					    model.HasDocumentsTypeClass.OriginalValue = model.HasDocumentsTypeClass.Value;
				    }
				    if (dc.DocumentsTypeClass != null)
				    {
					    model.DocumentsTypeClass.Value = dc.DocumentsTypeClass;
					    model.DocumentsTypeClass.OriginalValue = model.DocumentsTypeClass.Value;
				    }
				    // The confirmed and in-execution document ids are single nullable values, not
				    // id lists. They are stored directly, without SOAAdapter.
				    if (dc.ContractConfirmedDocumentId.HasValue)
				    {
					    model.ContractConfirmedDocumentId.Value = dc.ContractConfirmedDocumentId;
					    model.ContractConfirmedDocumentId.OriginalValue = model.ContractConfirmedDocumentId.Value;
				    }
				    if (dc.ContractInExecutionDocumentId.HasValue)
				    {
					    model.ContractInExecutionDocumentId.Value = dc.ContractInExecutionDocumentId;
					    model.ContractInExecutionDocumentId.OriginalValue = model.ContractInExecutionDocumentId.Value;
				    }
				    // Each sustainability and procurement flag from here to the T302 flag is an
				    // independent nullable value. A missing one leaves the reused model's value
				    // unchanged.
				    if (dc.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
				    {
					    model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
					    model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
				    }
				    if (dc.HasItemsNotRelatedToTheArticle.HasValue)
				    {
					    model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
					    model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
				    }
				    if (dc.EnvironmentalSustainability.HasValue)
				    {
					    model.EnvironmentalSustainability.Value = dc.EnvironmentalSustainability;
					    model.EnvironmentalSustainability.OriginalValue = model.EnvironmentalSustainability.Value;
				    }
				    if (dc.AcquireEnvironmentalRequirements.HasValue)
				    {
					    model.AcquireEnvironmentalRequirements.Value = dc.AcquireEnvironmentalRequirements;
					    model.AcquireEnvironmentalRequirements.OriginalValue = model.AcquireEnvironmentalRequirements.Value;
				    }
				    if (dc.BidEvaluationCriteriaAssociated.HasValue)
				    {
					    model.BidEvaluationCriteriaAssociated.Value = dc.BidEvaluationCriteriaAssociated;
					    model.BidEvaluationCriteriaAssociated.OriginalValue = model.BidEvaluationCriteriaAssociated.Value;
				    }
				    if (dc.ContractualObligationsAssociated.HasValue)
				    {
					    model.ContractualObligationsAssociated.Value = dc.ContractualObligationsAssociated;
					    model.ContractualObligationsAssociated.OriginalValue = model.ContractualObligationsAssociated.Value;
				    }
				    if (dc.EcoLabelingUsed.HasValue)
				    {
					    model.EcoLabelingUsed.Value = dc.EcoLabelingUsed;
					    model.EcoLabelingUsed.OriginalValue = model.EcoLabelingUsed.Value;
				    }
				    if (dc.ProcessAssociatedWithSentenceT302.HasValue)
				    {
					    model.ProcessAssociatedWithSentenceT302.Value = dc.ProcessAssociatedWithSentenceT302;
					    model.ProcessAssociatedWithSentenceT302.OriginalValue = model.ProcessAssociatedWithSentenceT302.Value;
				    }
				    // The payment authorization responsibles use the nested overload pattern.
				    // Their result replaces Value and is mirrored into OriginalValue.
				    if (dc.ResponsiblesForPaymentAuthorization != null)
				    {
					    model.ResponsiblesForPaymentAuthorization.Value = Transform(model.ResponsiblesForPaymentAuthorization.Value, dc.ResponsiblesForPaymentAuthorization);
					    model.ResponsiblesForPaymentAuthorization.OriginalValue = model.ResponsiblesForPaymentAuthorization.Value;
				    }
				    if (dc.PublicFilesIsOnExternalStorage.HasValue)
				    {
					    model.PublicFilesIsOnExternalStorage.Value = dc.PublicFilesIsOnExternalStorage;
					    model.PublicFilesIsOnExternalStorage.OriginalValue = model.PublicFilesIsOnExternalStorage.Value;
				    }
				    // SalesContractCurrencyCode is always copied, so an empty code in dc clears
				    // the model's code.
				    model.SalesContractCurrencyCode.Value = dc.SalesContractCurrencyCode;
				    model.SalesContractCurrencyCode.OriginalValue = model.SalesContractCurrencyCode.Value;
				    // The four categorization fields are guarded separately. A record carrying
				    // only some of them replaces only those.
				    if (dc.CategorizationCode != null)
				    {
					    model.CategorizationCode.Value = dc.CategorizationCode;
					    model.CategorizationCode.OriginalValue = model.CategorizationCode.Value;
				    }
				    if (dc.CategorizationVersion != null)
				    {
					    model.CategorizationVersion.Value = dc.CategorizationVersion;
					    model.CategorizationVersion.OriginalValue = model.CategorizationVersion.Value;
				    }
				    if (dc.CategorizationNorm != null)
				    {
					    model.CategorizationNorm.Value = dc.CategorizationNorm;
					    model.CategorizationNorm.OriginalValue = model.CategorizationNorm.Value;
				    }
				    if (dc.CategorizationDefaultCategoryCode != null)
				    {
					    model.CategorizationDefaultCategoryCode.Value = dc.CategorizationDefaultCategoryCode;
					    model.CategorizationDefaultCategoryCode.OriginalValue = model.CategorizationDefaultCategoryCode.Value;
				    }
				    // The procedure country code, version and norm are copied on their own null
				    // guards, in the same way as the categorization fields.
				    if (dc.ProcedureCountryCode != null)
				    {
					    model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
					    model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
				    }
				    if (dc.ProcedureCountryVersion != null)
				    {
					    model.ProcedureCountryVersion.Value = dc.ProcedureCountryVersion;
					    model.ProcedureCountryVersion.OriginalValue = model.ProcedureCountryVersion.Value;
				    }
				    if (dc.ProcedureCountryNorm != null)
				    {
					    model.ProcedureCountryNorm.Value = dc.ProcedureCountryNorm;
					    model.ProcedureCountryNorm.OriginalValue = model.ProcedureCountryNorm.Value;
				    }
				    // UniqueIdentifier is always copied, and it is the last field set before the
				    // audit fill.
				    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				    // Audit data is filled only after every field has been copied, and only when
				    // dc is non-null, using this same model and dc.
				    ModelAdapterHelper.FillModelAudit(model, dc);
			    }
			
			    // Returns the instance passed in or the one created above. The result is null only
			    // when both model and dc were null.
			    return model;
		    }
		    	    
	    }
    }
