/*
 * Copies a tendering service data contract that describes an opportunities widget's configuration
 * into its MVC model, field by field. Each wrapped property gets its Value from the contract, and
 * then its OriginalValue is set to that same value, so the loaded model starts with no pending
 * edits. Title entries are applied one culture at a time. Id lists are converted into node
 * collections and marked as saved. Audit data is filled last by a shared helper, and a null
 * contract returns the given model unchanged.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the same instance it was given when that instance is not null, so a caller can
        /// refresh an existing model in place; otherwise it returns a newly created model, but only
        /// if the contract is not null.
        /// </summary>
        public static OpportunitiesWidgetConfigModel Transform(OpportunitiesWidgetConfigModel model, AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetConfigDataContract dc)
        {
            // A null contract skips everything, including creating the model, so passing two nulls
            // returns null.
            if (dc != null)
            {
                // Initialize the Model if it's null
                if (model == null)
                    model = new OpportunitiesWidgetConfigModel();
                // InternalUID is assigned as a plain value, with no Value and OriginalValue pair
                // to keep in step.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the field compare as unchanged.
                // Leaving this out would make freshly loaded data look like a user edit. Every
                // wrapped scalar below repeats this pairing.
                model.Id.OriginalValue = model.Id.Value;
                model.WidgetCode.Value = dc.WidgetCode;
                model.WidgetCode.OriginalValue = model.WidgetCode.Value;
                // The loop writes only the cultures that appear in the contract, and nothing here
                // clears other cultures already on the model. Unlike the scalar fields, no
                // OriginalValue is set for Title in this method.
                if(dc.Title != null)
                {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String> item in dc.Title)
                    {
                        model.Title.SetValueFromCulture(item.Language, item.Value);
                    }
                    
                }
                // A null description in the contract keeps whatever the model already held,
                // instead of overwriting it with null.
                if(dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // These display settings are copied without null checks, so every call overwrites
                // them with the contract's values.
                model.HasBuyerName.Value = dc.HasBuyerName;
                model.HasBuyerName.OriginalValue = model.HasBuyerName.Value;
                model.HasBuyerCompanyLogo.Value = dc.HasBuyerCompanyLogo;
                model.HasBuyerCompanyLogo.OriginalValue = model.HasBuyerCompanyLogo.Value;
                model.HasContractLocation.Value = dc.HasContractLocation;
                model.HasContractLocation.OriginalValue = model.HasContractLocation.Value;
                model.HasContractLocationCountryFlag.Value = dc.HasContractLocationCountryFlag;
                model.HasContractLocationCountryFlag.OriginalValue = model.HasContractLocationCountryFlag.Value;
                model.HasRequestName.Value = dc.HasRequestName;
                model.HasRequestName.OriginalValue = model.HasRequestName.Value;
                model.HasRequestPublishdate.Value = dc.HasRequestPublishdate;
                model.HasRequestPublishdate.OriginalValue = model.HasRequestPublishdate.Value;
                model.HasReplySubmissionDeadlineDate.Value = dc.HasReplySubmissionDeadlineDate;
                model.HasReplySubmissionDeadlineDate.OriginalValue = model.HasReplySubmissionDeadlineDate.Value;
                model.HasRequestDescription.Value = dc.HasRequestDescription;
                model.HasRequestDescription.OriginalValue = model.HasRequestDescription.Value;
                model.ShowSummaryInformation.Value = dc.ShowSummaryInformation;
                model.ShowSummaryInformation.OriginalValue = model.ShowSummaryInformation.Value;
                model.HasSIBuyerName.Value = dc.HasSIBuyerName;
                model.HasSIBuyerName.OriginalValue = model.HasSIBuyerName.Value;
                model.HasSIRequestReference.Value = dc.HasSIRequestReference;
                model.HasSIRequestReference.OriginalValue = model.HasSIRequestReference.Value;
                model.HasSIRequestName.Value = dc.HasSIRequestName;
                model.HasSIRequestName.OriginalValue = model.HasSIRequestName.Value;
                model.HasSIRequestDescription.Value = dc.HasSIRequestDescription;
                model.HasSIRequestDescription.OriginalValue = model.HasSIRequestDescription.Value;
                model.HasSILegalFrameWork.Value = dc.HasSILegalFrameWork;
                model.HasSILegalFrameWork.OriginalValue = model.HasSILegalFrameWork.Value;
                model.HasSIProcedureType.Value = dc.HasSIProcedureType;
                model.HasSIProcedureType.OriginalValue = model.HasSIProcedureType.Value;
                model.HasSIBasePrice.Value = dc.HasSIBasePrice;
                model.HasSIBasePrice.OriginalValue = model.HasSIBasePrice.Value;
                model.ShowObjectOfTheContract.Value = dc.ShowObjectOfTheContract;
                model.ShowObjectOfTheContract.OriginalValue = model.ShowObjectOfTheContract.Value;
                model.HasOCTypeOfContract.Value = dc.HasOCTypeOfContract;
                model.HasOCTypeOfContract.OriginalValue = model.HasOCTypeOfContract.Value;
                model.HasOCContractLocation.Value = dc.HasOCContractLocation;
                model.HasOCContractLocation.OriginalValue = model.HasOCContractLocation.Value;
                model.HasOCMainObjecCPVMainCategory.Value = dc.HasOCMainObjecCPVMainCategory;
                model.HasOCMainObjecCPVMainCategory.OriginalValue = model.HasOCMainObjecCPVMainCategory.Value;
                model.ShowScheduling.Value = dc.ShowScheduling;
                model.ShowScheduling.OriginalValue = model.ShowScheduling.Value;
                model.HasSRequestPublishDate.Value = dc.HasSRequestPublishDate;
                model.HasSRequestPublishDate.OriginalValue = model.HasSRequestPublishDate.Value;
                model.HasSNationalOfficialPublishingDateTime.Value = dc.HasSNationalOfficialPublishingDateTime;
                model.HasSNationalOfficialPublishingDateTime.OriginalValue = model.HasSNationalOfficialPublishingDateTime.Value;
                model.HasSReplySubmissionDeadlineDate.Value = dc.HasSReplySubmissionDeadlineDate;
                model.HasSReplySubmissionDeadlineDate.OriginalValue = model.HasSReplySubmissionDeadlineDate.Value;
                model.ShowContractDocuments.Value = dc.ShowContractDocuments;
                model.ShowContractDocuments.OriginalValue = model.ShowContractDocuments.Value;
                model.ShowAwardInformation.Value = dc.ShowAwardInformation;
                model.ShowAwardInformation.OriginalValue = model.ShowAwardInformation.Value;
                model.ShowQuestionairy.Value = dc.ShowQuestionairy;
                model.ShowQuestionairy.OriginalValue = model.ShowQuestionairy.Value;
                // FilterByMarket is copied even when MarketsIds is null below. In that case the
                // model can carry the new filter setting alongside its previous market id list.
                model.FilterByMarket.Value = dc.FilterByMarket;
                model.FilterByMarket.OriginalValue = model.FilterByMarket.Value;
                if(dc.MarketsIds != null)
                {
                    // The contract's ids are converted into a node collection, and OriginalValue
                    // points at the result. MarkAsSaved runs after both assignments. Unlike the
                    // scalar fields, these collection properties get that extra step.
                    model.MarketsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }
                model.FilterByCompany.Value = dc.FilterByCompany;
                model.FilterByCompany.OriginalValue = model.FilterByCompany.Value;
                // This block follows the same null guard and the same three steps as MarketsIds,
                // applied to company ids.
                if(dc.CompanyIds != null)
                {
                    model.CompanyIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.CompanyIds);
                    model.CompanyIds.OriginalValue = model.CompanyIds.Value;
                    model.CompanyIds.MarkAsSaved();
                }
                model.FilterByProcedureProfile.Value = dc.FilterByProcedureProfile;
                model.FilterByProcedureProfile.OriginalValue = model.FilterByProcedureProfile.Value;
                // This block follows the same null guard and the same three steps again, this time
                // for the PPCatalogIds list.
                if(dc.PPCatalogIds != null)
                {
                    model.PPCatalogIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.PPCatalogIds);
                    model.PPCatalogIds.OriginalValue = model.PPCatalogIds.Value;
                    model.PPCatalogIds.MarkAsSaved();
                }
                // UniqueIdentifier and DefaultLanguage use the same Value then OriginalValue
                // pairing as the other scalar fields.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit fields are filled from the contract only after all configuration fields
                // are set. This runs only on the non-null contract path.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // The caller receives either the original reference or the new instance, depending on
            // whether a model was passed in.
            return model;
        }
    }
}
