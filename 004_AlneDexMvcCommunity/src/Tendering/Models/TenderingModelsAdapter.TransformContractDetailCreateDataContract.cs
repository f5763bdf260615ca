/*
 * Copies a contract-detail data contract from the service layer into the MVC view model, one field
 * at a time, filling a model the caller passes or creating one when none is given. Each model
 * field is a wrapper with a Value and an OriginalValue, and every field that gets copied sets
 * both, so the loaded value is also recorded as that field's baseline. Most fields are copied only
 * when the contract's field is non-null and otherwise keep what the model already held, while a
 * small set is copied unconditionally. Identifier lists are converted through
 * SOAAdapter.TransformToNodeCollectionBase and then marked as saved, and nested contracts are
 * handed to other Transform overloads of this partial class along with the model's current nested
 * value. When the contract is null nothing is touched and the passed model comes back as it was.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  public static partial class TenderingModelsAdapter
  {


    /// <summary>
    /// Maps dc onto model and returns the model that was filled. The return value must be used,
    /// because a null model is replaced by a new instance inside. With a null dc the passed model
    /// is returned as is, which may itself be null. Every wrapper property read below (model.Id,
    /// model.Reference and so on) is dereferenced without a check, so a model whose wrapper is null
    /// fails with a NullReferenceException at that field. Fields copied before the failure stay
    /// changed on the caller's instance.
    /// </summary>
    public static ContractDetailModel Transform(ContractDetailModel model, ContractDetailCreateDataContract dc)
    {
      // The single guard for the whole mapping: a null contract leaves every Value and
      // OriginalValue of an existing model exactly as they were, and does not create a model for a
      // null one.
      if (dc != null)
      {
        if (model == null)
        {
          // A model is only constructed here. A model passed in is changed in place, so the
          // caller's instance and the returned reference are the same object whenever model was
          // non-null.
          model = new ContractDetailModel();
        }

        // InternalUID is a plain property, not a Value/OriginalValue wrapper, so it has no
        // baseline, and it is overwritten even when the contract holds a null or default value.
        model.InternalUID = dc.InternalUID;
        // Id is among the fields copied without a null check, so whatever the contract holds,
        // including null or a default, replaces the model's value and its baseline.
        model.Id.Value = dc.Id;
        // The baseline is read back from model.Id.Value rather than from dc.Id, so it matches
        // exactly what the wrapper stored. It must come after the Value assignment, because
        // reversing the two lines would record the model's previous value as the baseline.
        model.Id.OriginalValue = model.Id.Value;

        // Start of the guarded pattern used by most fields. If the contract field is null, both
        // Value and OriginalValue keep their current contents. For example, reusing a model whose
        // RequestUniqueIdentifier is X with a contract whose field is null leaves X in place,
        // while a contract value Y sets both Value and OriginalValue to Y. So a null in the
        // contract can never clear a field that uses this pattern.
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

        if (dc.OpportunityDossierUniqueIdentifier != null)
        {
          model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
          model.OpportunityDossierUniqueIdentifier.OriginalValue = model.OpportunityDossierUniqueIdentifier.Value;
        }
        
        // The decimal-place counts are stored exactly as received. Nothing here checks their sign
        // or range, so any bounds must be enforced where they are used.
        if (dc.TotalDecimalPlaces != null)
        {
          model.TotalDecimalPlaces.Value = dc.TotalDecimalPlaces;
          model.TotalDecimalPlaces.OriginalValue = model.TotalDecimalPlaces.Value;
        }

        if (dc.IntermediumDecimalPlaces != null)
        {
          model.IntermediumDecimalPlaces.Value = dc.IntermediumDecimalPlaces;
          model.IntermediumDecimalPlaces.OriginalValue = model.IntermediumDecimalPlaces.Value;
        }

        // RequestState follows the same guarded copy, so a reused model keeps its previous state
        // when the contract sends none.
        if (dc.RequestState != null)
        {
          model.RequestState.Value = dc.RequestState;
          model.RequestState.OriginalValue = model.RequestState.Value;
        }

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

        // FromOpportunityDossier only changes when the contract supplies it. The model's earlier
        // value, or the wrapper's initial one on a new model, otherwise remains.
        if (dc.FromOpportunityDossier != null)
        {
          model.FromOpportunityDossier.Value = dc.FromOpportunityDossier;
          model.FromOpportunityDossier.OriginalValue = model.FromOpportunityDossier.Value;
        }

        // Reference, unlike the guarded Description just below, is copied unconditionally, so a
        // null Reference in the contract clears the model's Reference and its baseline.
        model.Reference.Value = dc.Reference;
        model.Reference.OriginalValue = model.Reference.Value;

        if (dc.Description != null)
        {
          model.Description.Value = dc.Description;
          model.Description.OriginalValue = model.Description.Value;
        }

        if (dc.ContractValue != null)
        {
          model.ContractValue.Value = dc.ContractValue;
          model.ContractValue.OriginalValue = model.ContractValue.Value;
        }

        if (dc.Type != null)
        {
          model.Type.Value = dc.Type;
          model.Type.OriginalValue = model.Type.Value;
        }

        // ContractDuration and ContractDurationType are guarded independently. A contract carrying
        // only one of them updates that one and leaves the other as it was on a reused model.
        if (dc.ContractDuration != null)
        {
          model.ContractDuration.Value = dc.ContractDuration;
          model.ContractDuration.OriginalValue = model.ContractDuration.Value;
        }

        if (dc.ContractDurationType != null)
        {
          model.ContractDurationType.Value = dc.ContractDurationType;
          model.ContractDurationType.OriginalValue = model.ContractDurationType.Value;
        }

        // StartDate and EndDate are copied independently with no check that the end falls after
        // the start. A contract that has only StartDate leaves any EndDate already on the model
        // untouched.
        if (dc.StartDate != null)
        {
          model.StartDate.Value = dc.StartDate;
          model.StartDate.OriginalValue = model.StartDate.Value;
        }

        if (dc.EndDate != null)
        {
          model.EndDate.Value = dc.EndDate;
          model.EndDate.OriginalValue = model.EndDate.Value;
        }

        // ExtendedDays is stored as received, with no range check here.
        if (dc.ExtendedDays != null)
        {
          model.ExtendedDays.Value = dc.ExtendedDays;
          model.ExtendedDays.OriginalValue = model.ExtendedDays.Value;
        }

        if (dc.SaleDate != null)
        {
          model.SaleDate.Value = dc.SaleDate;
          model.SaleDate.OriginalValue = model.SaleDate.Value;
        }

        // HasLegalBinding is guarded like the other fields. Only a null from the contract is
        // skipped, so any non-null value, whatever it is, overwrites the model.
        if (dc.HasLegalBinding != null)
        {
          model.HasLegalBinding.Value = dc.HasLegalBinding;
          model.HasLegalBinding.OriginalValue = model.HasLegalBinding.Value;
        }

        if (dc.FinancialDossierUniqueIdentifier != null)
        {
          model.FinancialDossierUniqueIdentifier.Value = dc.FinancialDossierUniqueIdentifier;
          model.FinancialDossierUniqueIdentifier.OriginalValue = model.FinancialDossierUniqueIdentifier.Value;
        }

        // SupplierCompanyId and ClientCompanyCode are copied without null checks, so a contract
        // always resets both the value and the baseline of these two fields.
        model.SupplierCompanyId.Value = dc.SupplierCompanyId;
        model.SupplierCompanyId.OriginalValue = model.SupplierCompanyId.Value;
        model.ClientCompanyCode.Value = dc.ClientCompanyCode;
        model.ClientCompanyCode.OriginalValue = model.ClientCompanyCode.Value;

        // From here the user and business-operation fields follow the guarded pattern. Each is
        // skipped on its own when null, so a reused model can end up mixing values from this
        // contract with values from an earlier one.
        if (dc.ClientVIPAccount != null)
        {
          model.ClientVIPAccount.Value = dc.ClientVIPAccount;
          model.ClientVIPAccount.OriginalValue = model.ClientVIPAccount.Value;
        }

        if (dc.SubmissionUserId != null)
        {
          model.SubmissionUserId.Value = dc.SubmissionUserId;
          model.SubmissionUserId.OriginalValue = model.SubmissionUserId.Value;
        }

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
        // HasDeliveryLocation, SameAddressOfOperation and AddressOfOperation are copied
        // separately. No rule here ties the address to either flag, so an address can arrive while
        // the flags keep older values.
        if (dc.HasDeliveryLocation != null)
        {
          model.HasDeliveryLocation.Value = dc.HasDeliveryLocation;
          model.HasDeliveryLocation.OriginalValue = model.HasDeliveryLocation.Value;
        }
        if (dc.SameAddressOfOperation != null)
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
        if (dc.AttachmentsIds != null)
        {
          // Identifier lists are converted to a node collection by
          // SOAAdapter.TransformToNodeCollectionBase before storing. The converted result, not
          // dc.AttachmentsIds itself, becomes both Value and OriginalValue.
          model.AttachmentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AttachmentsIds);
          model.AttachmentsIds.OriginalValue = model.AttachmentsIds.Value;
          // MarkAsSaved runs only after Value and OriginalValue are both set. Only the seven
          // collection fields converted through TransformToNodeCollectionBase get this call;
          // scalar fields and nested objects do not.
          model.AttachmentsIds.MarkAsSaved();
        }
        if (dc.FinalDocumentsIds != null)
        {
          // FinalDocumentsIds uses the same convert, set-baseline, mark-as-saved sequence as
          // AttachmentsIds, and the order of those three steps is the same for every collection
          // field in this method.
          model.FinalDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.FinalDocumentsIds);
          model.FinalDocumentsIds.OriginalValue = model.FinalDocumentsIds.Value;
          model.FinalDocumentsIds.MarkAsSaved();
        }
        if (dc.WarrantyDocumentsIds != null)
        {
          model.WarrantyDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.WarrantyDocumentsIds);
          model.WarrantyDocumentsIds.OriginalValue = model.WarrantyDocumentsIds.Value;
          model.WarrantyDocumentsIds.MarkAsSaved();
        }
        // SupplierComments and InternalComments are guarded separately, so an empty string from
        // the contract is copied while a null keeps the model's text.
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
        if (dc.ContractTemplateId != null)
        {
          model.ContractTemplateId.Value = dc.ContractTemplateId;
          model.ContractTemplateId.OriginalValue = model.ContractTemplateId.Value;
        }
        // The supplier and buyer signature lists are converted and marked as saved independently,
        // so a contract carrying only one list leaves the other list as it was on a reused model.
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
        if (dc.OtherPaymentTerm != null)
        {
          model.OtherPaymentTerm.Value = dc.OtherPaymentTerm;
          model.OtherPaymentTerm.OriginalValue = model.OtherPaymentTerm.Value;
        }

        // BaseState is a separate field from RequestState and is guarded on its own, so the two
        // can be updated by different contracts.
        if (dc.BaseState != null)
        {
          model.BaseState.Value = dc.BaseState;
          model.BaseState.OriginalValue = model.BaseState.Value;
        }

        // The delivery dates, expected duration and its unit are each guarded alone, with no
        // ordering or consistency check between them.
        if (dc.DeliveryStartDate != null)
        {
          model.DeliveryStartDate.Value = dc.DeliveryStartDate;
          model.DeliveryStartDate.OriginalValue = model.DeliveryStartDate.Value;
        }

        if (dc.DeliveryEndDate != null)
        {
          model.DeliveryEndDate.Value = dc.DeliveryEndDate;
          model.DeliveryEndDate.OriginalValue = model.DeliveryEndDate.Value;
        }

        if (dc.ExpectedDuration != null)
        {
          model.ExpectedDuration.Value = dc.ExpectedDuration;
          model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
        }

        if (dc.ExpectedDurationUnit != null)
        {
          model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
          model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
        }

        if (dc.Incoterm != null)
        {
          model.Incoterm.Value = dc.Incoterm;
          model.Incoterm.OriginalValue = model.Incoterm.Value;
        }

        if (dc.StandardDeliveryCondition != null)
        {
          model.StandardDeliveryCondition.Value = dc.StandardDeliveryCondition;
          model.StandardDeliveryCondition.OriginalValue = model.StandardDeliveryCondition.Value;
        }

        if (dc.DeliveryMethod != null)
        {
          model.DeliveryMethod.Value = dc.DeliveryMethod;
          model.DeliveryMethod.OriginalValue = model.DeliveryMethod.Value;
        }

        // The payment fields and the billing dates and address are copied as independent guarded
        // fields. Billing start and end are not compared here.
        if (dc.PaymentConditions != null)
        {
          model.PaymentConditions.Value = dc.PaymentConditions;
          model.PaymentConditions.OriginalValue = model.PaymentConditions.Value;
        }

        if (dc.PaymentMethod != null)
        {
          model.PaymentMethod.Value = dc.PaymentMethod;
          model.PaymentMethod.OriginalValue = model.PaymentMethod.Value;
        }

        if (dc.PaymentPeriodicity != null)
        {
          model.PaymentPeriodicity.Value = dc.PaymentPeriodicity;
          model.PaymentPeriodicity.OriginalValue = model.PaymentPeriodicity.Value;
        }

        if (dc.BillingStartDate != null)
        {
          model.BillingStartDate.Value = dc.BillingStartDate;
          model.BillingStartDate.OriginalValue = model.BillingStartDate.Value;
        }

        if (dc.BillingEndDate != null)
        {
          model.BillingEndDate.Value = dc.BillingEndDate;
          model.BillingEndDate.OriginalValue = model.BillingEndDate.Value;
        }

        if (dc.BillingAddressOption != null)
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

        // IsRenewable/RenewalDate and IsBreakable/BreakingDate are flag and date pairs that are
        // not linked here. A date can be stored while the flag keeps an older value, or the other
        // way round.
        if (dc.IsRenewable != null)
        {
          model.IsRenewable.Value = dc.IsRenewable;
          model.IsRenewable.OriginalValue = model.IsRenewable.Value;
        }

        if (dc.RenewalDate != null)
        {
          model.RenewalDate.Value = dc.RenewalDate;
          model.RenewalDate.OriginalValue = model.RenewalDate.Value;
        }

        if (dc.IsBreakable != null)
        {
          model.IsBreakable.Value = dc.IsBreakable;
          model.IsBreakable.OriginalValue = model.IsBreakable.Value;
        }

        if (dc.BreakingDate != null)
        {
          model.BreakingDate.Value = dc.BreakingDate;
          model.BreakingDate.OriginalValue = model.BreakingDate.Value;
        }

        if (dc.SendToBuyerDate != null)
        {
          model.SendToBuyerDate.Value = dc.SendToBuyerDate;
          model.SendToBuyerDate.OriginalValue = model.SendToBuyerDate.Value;
        }

        // The nested reply-envelope contract goes to the Transform overload matching the type of
        // dc.ContractReplyEnvelopes, together with the model's current nested value. Whatever that
        // call returns becomes both Value and OriginalValue.
        if (dc.ContractReplyEnvelopes != null)
        {
          model.ContractReplyEnvelopes.Value = Transform(model.ContractReplyEnvelopes.Value, dc.ContractReplyEnvelopes);
          model.ContractReplyEnvelopes.OriginalValue = model.ContractReplyEnvelopes.Value;
        }

        // IsERPIntegrated is copied unconditionally, so the contract always resets this flag and
        // its baseline.
        model.IsERPIntegrated.Value = dc.IsERPIntegrated;
        model.IsERPIntegrated.OriginalValue = model.IsERPIntegrated.Value;
        if (dc.PaymentNoteReference != null)
        {
          model.PaymentNoteReference.Value = dc.PaymentNoteReference;
          model.PaymentNoteReference.OriginalValue = model.PaymentNoteReference.Value;
        }
        if (dc.IsCounterProposal != null)
        {
          model.IsCounterProposal.Value = dc.IsCounterProposal;
          model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
        }
        if (dc.BuyerDossierTypeOfContract != null)
        {
          model.BuyerDossierTypeOfContract.Value = dc.BuyerDossierTypeOfContract;
          model.BuyerDossierTypeOfContract.OriginalValue = model.BuyerDossierTypeOfContract.Value;
        }
        // The four obligation groups (Liquidation, EnvironmentObligation,
        // PostConsumptionObligation, Reversion) each have a flag, dates and sometimes a reason
        // spread across this method. Every one of these fields is guarded on its own.
        if (dc.Liquidation != null)
        {
          model.Liquidation.Value = dc.Liquidation;
          model.Liquidation.OriginalValue = model.Liquidation.Value;
        }
        if (dc.EnvironmentObligation != null)
        {
          model.EnvironmentObligation.Value = dc.EnvironmentObligation;
          model.EnvironmentObligation.OriginalValue = model.EnvironmentObligation.Value;
        }
        if (dc.PostConsumptionObligation != null)
        {
          model.PostConsumptionObligation.Value = dc.PostConsumptionObligation;
          model.PostConsumptionObligation.OriginalValue = model.PostConsumptionObligation.Value;
        }
        if (dc.Reversion != null)
        {
          model.Reversion.Value = dc.Reversion;
          model.Reversion.OriginalValue = model.Reversion.Value;
        }
        if (dc.LiquidationDate != null)
        {
          model.LiquidationDate.Value = dc.LiquidationDate;
          model.LiquidationDate.OriginalValue = model.LiquidationDate.Value;
        }
        if (dc.EnvironmentObligationDate != null)
        {
          model.EnvironmentObligationDate.Value = dc.EnvironmentObligationDate;
          model.EnvironmentObligationDate.OriginalValue = model.EnvironmentObligationDate.Value;
        }
        if (dc.PostConsumptionObligationDate != null)
        {
          model.PostConsumptionObligationDate.Value = dc.PostConsumptionObligationDate;
          model.PostConsumptionObligationDate.OriginalValue = model.PostConsumptionObligationDate.Value;
        }
        if (dc.ReversionDate != null)
        {
          model.ReversionDate.Value = dc.ReversionDate;
          model.ReversionDate.OriginalValue = model.ReversionDate.Value;
        }
        // The questionnaire hash is stored as the string received. It is not computed or checked
        // here.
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
        // StateLabel is copied independently of RequestState and BaseState, so the label is not
        // derived from either state here.
        if (dc.StateLabel != null)
        {
          model.StateLabel.Value = dc.StateLabel;
          model.StateLabel.OriginalValue = model.StateLabel.Value;
        }
        // ContractVersion is copied without a null check, so it always reflects this contract.
        model.ContractVersion.Value = dc.ContractVersion;
        model.ContractVersion.OriginalValue = model.ContractVersion.Value;
        if (dc.LiquidationEndDate != null)
        {
          model.LiquidationEndDate.Value = dc.LiquidationEndDate;
          model.LiquidationEndDate.OriginalValue = model.LiquidationEndDate.Value;
        }
        if (dc.EnvironmentObligationEndDate != null)
        {
          model.EnvironmentObligationEndDate.Value = dc.EnvironmentObligationEndDate;
          model.EnvironmentObligationEndDate.OriginalValue = model.EnvironmentObligationEndDate.Value;
        }
        if (dc.EnvironmentObligationReason != null)
        {
          model.EnvironmentObligationReason.Value = dc.EnvironmentObligationReason;
          model.EnvironmentObligationReason.OriginalValue = model.EnvironmentObligationReason.Value;
        }
        if (dc.PostConsumptionObligationEndDate != null)
        {
          model.PostConsumptionObligationEndDate.Value = dc.PostConsumptionObligationEndDate;
          model.PostConsumptionObligationEndDate.OriginalValue = model.PostConsumptionObligationEndDate.Value;
        }
        if (dc.PostConsumptionObligationReason != null)
        {
          model.PostConsumptionObligationReason.Value = dc.PostConsumptionObligationReason;
          model.PostConsumptionObligationReason.OriginalValue = model.PostConsumptionObligationReason.Value;
        }
        if (dc.ReversionEndDate != null)
        {
          model.ReversionEndDate.Value = dc.ReversionEndDate;
          model.ReversionEndDate.OriginalValue = model.ReversionEndDate.Value;
        }
        if (dc.ReversionReason != null)
        {
          model.ReversionReason.Value = dc.ReversionReason;
          model.ReversionReason.OriginalValue = model.ReversionReason.Value;
        }
        // The bank-information contract is mapped through another Transform overload, which
        // receives the model's existing nested value so that the result can replace it.
        if (dc.ContractSupplierBankInformation != null)
        {
          model.ContractSupplierBankInformation.Value = Transform(model.ContractSupplierBankInformation.Value, dc.ContractSupplierBankInformation);
          model.ContractSupplierBankInformation.OriginalValue = model.ContractSupplierBankInformation.Value;
        }
        if (dc.LiquidationMinuteId != null)
        {
          model.LiquidationMinuteId.Value = dc.LiquidationMinuteId;
          model.LiquidationMinuteId.OriginalValue = model.LiquidationMinuteId.Value;
        }
        // FinancialSettings uses the same nested call. If the contract has no settings, the
        // model's nested value and its baseline stay as they were.
        if (dc.FinancialSettings != null)
        {
          model.FinancialSettings.Value = Transform(model.FinancialSettings.Value, dc.FinancialSettings);
          model.FinancialSettings.OriginalValue = model.FinancialSettings.Value;
        }
        if (dc.DocumentsSignedByBuyerAndSupplier != null)
        {
          model.DocumentsSignedByBuyerAndSupplier.Value = dc.DocumentsSignedByBuyerAndSupplier;
          model.DocumentsSignedByBuyerAndSupplier.OriginalValue = model.DocumentsSignedByBuyerAndSupplier.Value;
        }
        if (dc.ContractSignatureDate != null)
        {
          model.ContractSignatureDate.Value = dc.ContractSignatureDate;
          model.ContractSignatureDate.OriginalValue = model.ContractSignatureDate.Value;
        }
        // ExecutionDocumentsIds follows the collection sequence: convert, set the baseline, then
        // MarkAsSaved.
        if (dc.ExecutionDocumentsIds != null)
        {
          model.ExecutionDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ExecutionDocumentsIds);
          model.ExecutionDocumentsIds.OriginalValue = model.ExecutionDocumentsIds.Value;
          model.ExecutionDocumentsIds.MarkAsSaved();
        }
        // The expenditure approver and supervisor name, document type and document number are six
        // separate guarded fields, so a partial contract can leave a mix of old and new identity
        // data on a reused model.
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
        // AssignationHistory is passed with the model's current value to the matching Transform
        // overload, and the returned value is stored in both Value and OriginalValue.
        if (dc.AssignationHistory != null)
        {
          model.AssignationHistory.Value = Transform(model.AssignationHistory.Value, dc.AssignationHistory);
          model.AssignationHistory.OriginalValue = model.AssignationHistory.Value;
        }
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
        if (dc.ContractExecutionType != null)
        {
          model.ContractExecutionType.Value = dc.ContractExecutionType;
          model.ContractExecutionType.OriginalValue = model.ContractExecutionType.Value;
        }
        // ExecutionPlan and AttestationDocumentHistory use the same nested mapping. Each one is
        // skipped only when its own contract field is null.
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
        if (dc.ContractLocationUniqueIdentifier != null)
        {
          model.ContractLocationUniqueIdentifier.Value = dc.ContractLocationUniqueIdentifier;
          model.ContractLocationUniqueIdentifier.OriginalValue = model.ContractLocationUniqueIdentifier.Value;
        }
        // AdditionalContractLocationsIds is converted and marked as saved like the other
        // identifier lists, separately from the single ContractLocationUniqueIdentifier above.
        if (dc.AdditionalContractLocationsIds != null)
        {
          model.AdditionalContractLocationsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AdditionalContractLocationsIds);
          model.AdditionalContractLocationsIds.OriginalValue = model.AdditionalContractLocationsIds.Value;
          model.AdditionalContractLocationsIds.MarkAsSaved();
        }
        if (dc.ContractExecutionIsVisible != null)
        {
          model.ContractExecutionIsVisible.Value = dc.ContractExecutionIsVisible;
          model.ContractExecutionIsVisible.OriginalValue = model.ContractExecutionIsVisible.Value;
        }
        // HasDocumentsTypeClass and DocumentsTypeClass are guarded separately, and the flag does
        // not control whether the class value is copied.
        if (dc.HasDocumentsTypeClass != null)
        {
          model.HasDocumentsTypeClass.Value = dc.HasDocumentsTypeClass;
          model.HasDocumentsTypeClass.OriginalValue = model.HasDocumentsTypeClass.Value;
        }
        if (dc.DocumentsTypeClass != null)
        {
          model.DocumentsTypeClass.Value = dc.DocumentsTypeClass;
          model.DocumentsTypeClass.OriginalValue = model.DocumentsTypeClass.Value;
        }
        if (dc.ContractConfirmedDocumentId != null)
        {
          model.ContractConfirmedDocumentId.Value = dc.ContractConfirmedDocumentId;
          model.ContractConfirmedDocumentId.OriginalValue = model.ContractConfirmedDocumentId.Value;
        }
        if (dc.ContractInExecutionDocumentId != null)
        {
          model.ContractInExecutionDocumentId.Value = dc.ContractInExecutionDocumentId;
          model.ContractInExecutionDocumentId.OriginalValue = model.ContractInExecutionDocumentId.Value;
        }
        // The sustainability and compliance flags are copied one by one with the guarded pattern.
        // Each keeps its earlier value when the contract sends null.
        if (dc.ComplyWithMinimalPurchaseFromSmallProducers != null)
        {
          model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
          model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
        }
        if (dc.HasItemsNotRelatedToTheArticle != null)
        {
          model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
          model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
        }
        if (dc.EnvironmentalSustainability != null)
        {
          model.EnvironmentalSustainability.Value = dc.EnvironmentalSustainability;
          model.EnvironmentalSustainability.OriginalValue = model.EnvironmentalSustainability.Value;
        }
        if (dc.AcquireEnvironmentalRequirements != null)
        {
          model.AcquireEnvironmentalRequirements.Value = dc.AcquireEnvironmentalRequirements;
          model.AcquireEnvironmentalRequirements.OriginalValue = model.AcquireEnvironmentalRequirements.Value;
        }
        if (dc.BidEvaluationCriteriaAssociated != null)
        {
          model.BidEvaluationCriteriaAssociated.Value = dc.BidEvaluationCriteriaAssociated;
          model.BidEvaluationCriteriaAssociated.OriginalValue = model.BidEvaluationCriteriaAssociated.Value;
        }
        if (dc.ContractualObligationsAssociated != null)
        {
          model.ContractualObligationsAssociated.Value = dc.ContractualObligationsAssociated;
          model.ContractualObligationsAssociated.OriginalValue = model.ContractualObligationsAssociated.Value;
        }
        if (dc.EcoLabelingUsed != null)
        {
          model.EcoLabelingUsed.Value = dc.EcoLabelingUsed;
          model.EcoLabelingUsed.OriginalValue = model.EcoLabelingUsed.Value;
        }
        if (dc.ProcessAssociatedWithSentenceT302 != null)
        {
          model.ProcessAssociatedWithSentenceT302.Value = dc.ProcessAssociatedWithSentenceT302;
          model.ProcessAssociatedWithSentenceT302.OriginalValue = model.ProcessAssociatedWithSentenceT302.Value;
        }
        // ResponsiblesForPaymentAuthorization is the last nested contract mapped through another
        // Transform overload, using the same pass-current-value, store-result sequence.
        if (dc.ResponsiblesForPaymentAuthorization != null)
        {
          model.ResponsiblesForPaymentAuthorization.Value = Transform(model.ResponsiblesForPaymentAuthorization.Value, dc.ResponsiblesForPaymentAuthorization);
          model.ResponsiblesForPaymentAuthorization.OriginalValue = model.ResponsiblesForPaymentAuthorization.Value;
        }
        if (dc.PublicFilesIsOnExternalStorage != null)
        {
          model.PublicFilesIsOnExternalStorage.Value = dc.PublicFilesIsOnExternalStorage;
          model.PublicFilesIsOnExternalStorage.OriginalValue = model.PublicFilesIsOnExternalStorage.Value;
        }
        // SalesContractCurrencyCode is copied unconditionally, so a null from the contract clears
        // it along with its baseline.
        model.SalesContractCurrencyCode.Value = dc.SalesContractCurrencyCode;
        model.SalesContractCurrencyCode.OriginalValue = model.SalesContractCurrencyCode.Value;
        // Categorization code, version, norm and default category are copied independently.
        // Reusing a model with a contract that has a code but a null version can leave this
        // contract's code beside an earlier contract's version.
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
        // The procedure-country code, version and norm have the same independence as the
        // categorization trio, so the three are only consistent when the contract supplies all of
        // them.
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
        // UniqueIdentifier is set last and unconditionally, so the model always ends up with this
        // contract's identifier even when every guarded field was skipped.
        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
      }

      // Returns the filled model, a newly created model, or, when dc was null, the argument
      // exactly as passed, including null.
      return model;
    }
  }
}
