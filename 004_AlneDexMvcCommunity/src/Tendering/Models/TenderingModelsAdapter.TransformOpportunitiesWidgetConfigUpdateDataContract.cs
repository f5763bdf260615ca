/*
 * Maps an update data contract for the tendering opportunities widget configuration onto its MVC
 * model through one static Transform overload in the partial TenderingModelsAdapter class. The
 * method fills the model the caller passes, or creates one, and returns it, so a passed instance
 * is changed in place. Scalar settings are copied as Value and OriginalValue pairs. The
 * multilingual title goes through per-culture setters. The three identifier lists are converted by
 * SOAAdapter and then marked as saved, and null parts of the contract are skipped.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		/// <summary>
		/// Transforms the OpportunitiesWidgetConfigUpdateDataContract into the OpportunitiesWidgetConfigModel.
		/// </summary>
		/// <param name="model">OpportunitiesWidgetConfigModel object.</param>
		/// <param name="dc">OpportunitiesWidgetConfigUpdateDataContract object.</param>
		/// <returns>OpportunitiesWidgetConfigModel.</returns>
        public static OpportunitiesWidgetConfigModel Transform(OpportunitiesWidgetConfigModel model, OpportunitiesWidgetConfigUpdateDataContract dc)
        {
            // A null contract skips all mapping, so the method returns the model argument
            // untouched, which is itself null when the caller passed null.
            if (dc != null)
            {
                // A model passed by the caller is reused, and only a null model gets a fresh
                // instance; either way this is the reference the method returns.
                model = model ?? new OpportunitiesWidgetConfigModel();
				// InternalUID is a plain property, unlike the wrapped fields below, so no
				// OriginalValue is set for it.
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each wrapped field gets the contract value in both Value and OriginalValue, so
                // the two are equal right after mapping; the same pair of steps repeats for every
                // unconditional field down to VersionNumber.
                model.Id.OriginalValue = model.Id.Value;
                model.WidgetCode.Value = dc.WidgetCode;
                model.WidgetCode.OriginalValue = model.WidgetCode.Value;
                // A null Title leaves the model's current title as it was; an empty list also
                // changes nothing because the loop body never runs.
                if (dc.Title != null)
                {
                    foreach (MultiLanguageDataContractValue<string> mldcv in dc.Title)
                    {
                        // Entries are applied in list order, each under its own language; for
                        // example, two entries for different languages lead to two
                        // SetValueFromCulture calls. Title gets no OriginalValue assignment here.
                        model.Title.SetValueFromCulture(mldcv.Language, mldcv.Value);
                    }
                }
                // Description is copied only when it is non-null, so a null description keeps a
                // reused model's previous Description and OriginalValue.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // From here on the display settings are assigned without null checks, so whenever
                // the contract is non-null they overwrite a reused model.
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
                model.FilterByMarket.Value = dc.FilterByMarket;
                model.FilterByMarket.OriginalValue = model.FilterByMarket.Value;
                // MarketsIds is replaced only when the contract sends a list; when it is null, the
                // model keeps its existing collection.
                if (dc.MarketsIds != null)
                {
                    // TransformToNodeCollectionBase converts the contract's id list into the node
                    // collection that the model field holds.
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    // MarkAsSaved runs after both Value and OriginalValue are set; only the three
                    // id collections receive this call.
                    model.MarketsIds.MarkAsSaved();
                }
                model.FilterByCompany.Value = dc.FilterByCompany;
                model.FilterByCompany.OriginalValue = model.FilterByCompany.Value;
                // The same null rule applies here, while FilterByCompany above is always
                // overwritten; on a reused model, a null CompanyIds means the flag comes from the
                // contract and the list stays from before.
                if (dc.CompanyIds != null)
                {
                    model.CompanyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.CompanyIds);
                    model.CompanyIds.OriginalValue = model.CompanyIds.Value;
                    model.CompanyIds.MarkAsSaved();
                }
                model.FilterByProcedureProfile.Value = dc.FilterByProcedureProfile;
                model.FilterByProcedureProfile.OriginalValue = model.FilterByProcedureProfile.Value;
                // FilterByProcedureProfile and PPCatalogIds follow the same split as the company
                // and market pairs.
                if (dc.PPCatalogIds != null)
                {
                    model.PPCatalogIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PPCatalogIds);
                    model.PPCatalogIds.OriginalValue = model.PPCatalogIds.Value;
                    model.PPCatalogIds.MarkAsSaved();
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
			// When the contract is non-null the result is never null, since a missing model was
			// created at the start.
			return model;
        }
	}
}
