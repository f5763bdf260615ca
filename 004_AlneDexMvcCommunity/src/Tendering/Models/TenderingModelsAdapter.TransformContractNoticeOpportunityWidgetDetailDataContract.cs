/*
 * Copies a contract notice opportunity widget detail data contract onto a ContractNoticeModel,
 * creating the model when none is passed in. Each model field is a wrapper with a Value and an
 * OriginalValue, and every field copied here gets both set to the same value, so the result starts
 * with nothing marked as changed. Most fields are copied only when the contract carries a value,
 * so the model keeps what it already held otherwise; a few are copied unconditionally. The
 * document list and financial settings are handed to other Transform overloads of this partial
 * class, which receive the model's current nested value along with the contract's.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.Mvc.Community.TenderingOolset.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.Mvc.Community.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering.XInterchange;
using AlneDex.Services.Community.Contracts.Tendering.PPIFoundation;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Merges dc into model and returns the model. It sets .Value directly on every wrapper
        /// property, so each of those properties on the model must already be non-null, including
        /// on a freshly constructed ContractNoticeModel.
        /// </summary>
        public static ContractNoticeModel Transform(ContractNoticeModel model, ContractNoticeOpportunityWidgetDetailDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed in, which is
            // null when the caller passed null for both.
            if (dc != null)
            {
                // Only a null model is replaced, so a caller passing an existing model gets that
                // same instance back, updated.
                if (model == null)
                {
                    model = new ContractNoticeModel();
                }

                // InternalUID has no Value/OriginalValue pair and is overwritten on every call
                // with a non-null contract.
                model.InternalUID = dc.InternalUID;

                // Guarded reference fields keep the model's earlier value when the contract's is
                // null; e.g. a model holding a reference merged with a contract whose
                // RequestReference is null keeps that reference.
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    // OriginalValue is read back from Value rather than from dc, so both hold the
                    // same object and the field starts out as unmodified.
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }


                // PPI is not guarded, so whatever the contract holds replaces the model's value on
                // every merge.
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;


                model.RequestName.Value = dc.RequestName;
                model.RequestName.OriginalValue = model.RequestName.Value;
                if (dc.ManagingAuthorityCompanyCode != null) {
                    model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                    model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                }

                // RequestUniqueIdentifier is copied without a check, like PPI and RequestName.
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.BasePrice != null) {
                    model.BasePrice.Value = dc.BasePrice;
                    model.BasePrice.OriginalValue = model.BasePrice.Value;
                }
                if (dc.ProcedureCurrencyCode != null) {
                    model.ProcedureCurrencyCode.Value = dc.ProcedureCurrencyCode;
                    model.ProcedureCurrencyCode.OriginalValue = model.ProcedureCurrencyCode.Value;
                }
                if (dc.TotalDecimalPlaces != null) {
                    model.TotalDecimalPlaces.Value = dc.TotalDecimalPlaces;
                    model.TotalDecimalPlaces.OriginalValue = model.TotalDecimalPlaces.Value;
                }
                // The time zone, legal framework name and procedure profile name are all copied
                // unconditionally; no date conversion happens in this method, so the dates below
                // are stored exactly as the contract holds them.
                model.TimeZone.Value = dc.TimeZone;
                model.TimeZone.OriginalValue = model.TimeZone.Value;

                model.LegalFrameWorkName.Value = dc.LegalFrameWorkName;
                model.LegalFrameWorkName.OriginalValue = model.LegalFrameWorkName.Value;

                model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;

                // The type-of-contract code is guarded but its name on the next step is not, so a
                // contract with a null code and a new name updates only the name; the subtype pair
                // behaves the same way.
                if (dc.TypeOfContractCode != null) {
                    model.TypeOfContractCode.Value = dc.TypeOfContractCode;
                    model.TypeOfContractCode.OriginalValue = model.TypeOfContractCode.Value;
                }
                model.TypeOfContractName.Value = dc.TypeOfContractName;
                model.TypeOfContractName.OriginalValue = model.TypeOfContractName.Value;

                if (dc.SubTypeOfContractCode != null) {
                    model.SubTypeOfContractCode.Value = dc.SubTypeOfContractCode;
                    model.SubTypeOfContractCode.OriginalValue = model.SubTypeOfContractCode.Value;
                }
                model.SubTypeOfContractName.Value = dc.SubTypeOfContractName;
                model.SubTypeOfContractName.OriginalValue = model.SubTypeOfContractName.Value;

                // Both the justification code and the justification name are guarded here, each on
                // its own, so either one can be updated without the other.
                if (dc.JustificationTypeOfContractCode != null)
                {
                    model.JustificationTypeOfContractCode.Value = dc.JustificationTypeOfContractCode;
                    model.JustificationTypeOfContractCode.OriginalValue = model.JustificationTypeOfContractCode.Value;
                }

                if (dc.JustificationTypeOfContractName != null) {
                    model.JustificationTypeOfContractName.Value = dc.JustificationTypeOfContractName;
                    model.JustificationTypeOfContractName.OriginalValue = model.JustificationTypeOfContractName.Value;
                }

                if (dc.FullLocation != null)
                {
                    model.FullLocation.Value = dc.FullLocation;
                    model.FullLocation.OriginalValue = model.FullLocation.Value;
                }

                // Nullable value fields use HasValue instead of a null check, with the same
                // effect: a contract without a value leaves the model's CategoryId as it was.
                if (dc.CategoryId.HasValue)
                {
                    model.CategoryId.Value = dc.CategoryId;
                    model.CategoryId.OriginalValue = model.CategoryId.Value;
                }

                // Each date is copied only when present, so a model that already holds a
                // publishing date is not cleared by a contract that omits it.
                if (dc.RequestOnlinePublishingDate.HasValue)
                {
                    model.RequestOnlinePublishingDate.Value = dc.RequestOnlinePublishingDate;
                    model.RequestOnlinePublishingDate.OriginalValue = model.RequestOnlinePublishingDate.Value;
                }

                if (dc.NationalOfficialPublishingDate.HasValue)
                {
                    model.NationalOfficialPublishingDate.Value = dc.NationalOfficialPublishingDate;
                    model.NationalOfficialPublishingDate.OriginalValue = model.NationalOfficialPublishingDate.Value;
                }

                if (dc.DueDateForReceivingReplies.HasValue)
                {
                    model.DueDateForReceivingReplies.Value = dc.DueDateForReceivingReplies;
                    model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value;
                }

                // IsPublic is copied without any check, unlike InvitationScope right after it.
                model.IsPublic.Value = dc.IsPublic;
                model.IsPublic.OriginalValue = model.IsPublic.Value;

                if (dc.InvitationScope.HasValue)
                {
                    model.InvitationScope.Value = dc.InvitationScope;
                    model.InvitationScope.OriginalValue = model.InvitationScope.Value;
                }


                // The notice state is always copied, so every merge replaces the model's state
                // with the contract's.
                model.ContractNoticeState.Value = dc.ContractNoticeState;
                model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value;


                // The document list is converted by another Transform overload, which gets the
                // model's current list value together with the contract's list; the result becomes
                // both Value and OriginalValue.
                if (dc.ContractNoticeDocumentList != null)
                {
                    model.ContractNoticeDocumentList.Value = TenderingModelsAdapter.Transform(model.ContractNoticeDocumentList.Value, dc.ContractNoticeDocumentList);
                    model.ContractNoticeDocumentList.OriginalValue = model.ContractNoticeDocumentList.Value;
                }

                if (dc.QuestionnaireHTMLHash != null) {
                    model.QuestionnaireHTMLHash.Value = dc.QuestionnaireHTMLHash;
                    model.QuestionnaireHTMLHash.OriginalValue = model.QuestionnaireHTMLHash.Value;
                }

                if (dc.PhaseName != null)
                {
                    model.PhaseName.Value = dc.PhaseName;
                    model.PhaseName.OriginalValue = model.PhaseName.Value;
                }

                if (dc.PreviousPhaseName != null)
                {
                    model.PreviousPhaseName.Value = dc.PreviousPhaseName;
                    model.PreviousPhaseName.OriginalValue = model.PreviousPhaseName.Value;
                }

                if (dc.PreviousPhaseContractNotice != null)
                {
                    model.PreviousPhaseContractNotice.Value = dc.PreviousPhaseContractNotice;
                    model.PreviousPhaseContractNotice.OriginalValue = model.PreviousPhaseContractNotice.Value;
                }
                // Financial settings follow the same pattern as the document list: the model's
                // existing nested value and the contract's are passed to another Transform
                // overload, and its result is stored twice.
                if (dc.FinancialSettings != null)
                {
                    model.FinancialSettings.Value = TenderingModelsAdapter.Transform(model.FinancialSettings.Value, dc.FinancialSettings);
                    model.FinancialSettings.OriginalValue = model.FinancialSettings.Value;
                }

                // From here the optional flags and identifiers all use HasValue, so an absent
                // value in the contract never resets a flag already set on the model.
                if (dc.APPIdId.HasValue)
                {
                    model.APPIdId.Value = dc.APPIdId;
                    model.APPIdId.OriginalValue = model.APPIdId.Value;
                }

                if (dc.AcquisitionFromAnnualPurchasingPlan.HasValue)
                {
                    model.AcquisitionFromAnnualPurchasingPlan.Value = dc.AcquisitionFromAnnualPurchasingPlan;
                    model.AcquisitionFromAnnualPurchasingPlan.OriginalValue = model.AcquisitionFromAnnualPurchasingPlan.Value;
                }

                if (dc.PriceBoundariesPerLot.HasValue)
                {
                    model.PriceBoundariesPerLot.Value = dc.PriceBoundariesPerLot;
                    model.PriceBoundariesPerLot.OriginalValue = model.PriceBoundariesPerLot.Value;
                }

                if (dc.ContractEndDate.HasValue)
                {
                    model.ContractEndDate.Value = dc.ContractEndDate;
                    model.ContractEndDate.OriginalValue = model.ContractEndDate.Value;
                }

                if (dc.HasDocumentsTypeClass.HasValue)
                {
                    model.HasDocumentsTypeClass.Value = dc.HasDocumentsTypeClass;
                    model.HasDocumentsTypeClass.OriginalValue = model.HasDocumentsTypeClass.Value;
                }

                // DocumentsTypeClass is checked apart from HasDocumentsTypeClass, so the flag and
                // the class value can be updated independently of each other.
                if (dc.DocumentsTypeClass != null)
                {
                    model.DocumentsTypeClass.Value = dc.DocumentsTypeClass;
                    model.DocumentsTypeClass.OriginalValue = model.DocumentsTypeClass.Value;
                }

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

                if (dc.ProcessAssociatedWithSentenceT302.HasValue)
                {
                    model.ProcessAssociatedWithSentenceT302.Value = dc.ProcessAssociatedWithSentenceT302;
                    model.ProcessAssociatedWithSentenceT302.OriginalValue = model.ProcessAssociatedWithSentenceT302.Value;
                }

                if (dc.PublicFilesIsOnExternalStorage.HasValue)
                {
                    model.PublicFilesIsOnExternalStorage.Value = dc.PublicFilesIsOnExternalStorage;
                    model.PublicFilesIsOnExternalStorage.OriginalValue = model.PublicFilesIsOnExternalStorage.Value;
                }

                if (dc.OnlyPublicity.HasValue)
                {
                    model.OnlyPublicity.Value = dc.OnlyPublicity;
                    model.OnlyPublicity.OriginalValue = model.OnlyPublicity.Value;
                }

                // The awarded company code and name are guarded separately, so a contract carrying
                // only one of them updates only that field.
                if (dc.AwardedCompanyCode != null)
                {
                    model.AwardedCompanyCode.Value = dc.AwardedCompanyCode;
                    model.AwardedCompanyCode.OriginalValue = model.AwardedCompanyCode.Value;
                }

                if (dc.AwardedCompanyName != null)
                {
                    model.AwardedCompanyName.Value = dc.AwardedCompanyName;
                    model.AwardedCompanyName.OriginalValue = model.AwardedCompanyName.Value;
                }

                if (dc.LimitRepliesToSmallCompaniesByLot.HasValue)
                {
                    model.LimitRepliesToSmallCompaniesByLot.Value = dc.LimitRepliesToSmallCompaniesByLot;
                    model.LimitRepliesToSmallCompaniesByLot.OriginalValue = model.LimitRepliesToSmallCompaniesByLot.Value;
                }
            }
            // Callers should use the returned model, since it is a new instance whenever model was
            // null and dc was not.
            return model;
        }
    }
}
