/*
 * Copies an OpportunitiesWidgetConfigCreateDataContract into an OpportunitiesWidgetConfigModel and
 * creates the model when the caller passes none. Each wrapped field gets the contract value in
 * Value, and that value is then copied into OriginalValue, so both halves agree once loading ends.
 * Title is filled one culture at a time from the contract's multi-language entries. Description
 * and the three id lists are written only when the contract supplies them, so a null there leaves
 * the model's existing value in place. A null contract returns the model untouched, which may
 * itself be null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Fills the passed model in place and returns that same instance, so the caller's object
		/// is changed as well as returned; a new model is built only when model is null and dc is
		/// not.
		/// </summary>
		public static OpportunitiesWidgetConfigModel Transform(OpportunitiesWidgetConfigModel model, 
			OpportunitiesWidgetConfigCreateDataContract dc)
		{
			// With no contract nothing is created or copied, so passing null for both arguments
			// returns null.
			if (dc != null)
			{
				if (model == null)
				{
					// The lines below read Id, WidgetCode and every other wrapper without null
					// checks, so these must already exist on any model that reaches this point,
					// whether new or passed in.
					model = new OpportunitiesWidgetConfigModel();
				}
				
	                // InternalUID is a plain assignment with no OriginalValue pair, unlike the
	                // wrapped fields that follow.
	                model.InternalUID = dc.InternalUID;
	                model.Id.Value = dc.Id;
	                // OriginalValue is read back from Value rather than from dc, so both always
	                // hold exactly what was just assigned; every wrapped field below repeats this
	                // pattern.
	                model.Id.OriginalValue = model.Id.Value;
	            
	                model.WidgetCode.Value = dc.WidgetCode;
	                model.WidgetCode.OriginalValue = model.WidgetCode.Value;
	            
	            // Title is not cleared before the loop, and each entry is handed to
	            // SetValueFromCulture with its language. No OriginalValue is set here, and a null
	            // Title skips the loop entirely.
	            if (dc.Title != null)
	            {
		            foreach (MultiLanguageDataContractValue<string> item in dc.Title)
		            {
		                model.Title.SetValueFromCulture(item.Language, item.Value);
		            }
	            }

	                // A null Description in the contract keeps whatever the model already held,
	                // which matters when an existing model is reused rather than created above.
	                if(dc.Description != null)
	                {
	                    model.Description.Value = dc.Description;
	                    model.Description.OriginalValue = model.Description.Value;
	                }
	            
	                // The display flags from here down are copied without any null check, so each
	                // one overwrites the model's value even on a reused model.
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
	            
	                // FilterByMarket is copied on its own, separately from the MarketsIds list
	                // below, so the flag and the list can be set independently.
	                model.FilterByMarket.Value = dc.FilterByMarket;
	                model.FilterByMarket.OriginalValue = model.FilterByMarket.Value;
	            
	                // A null MarketsIds leaves the model's current list untouched; otherwise the
	                // contract ids are converted to a node collection.
	                if(dc.MarketsIds != null)
	                {
	                    model.MarketsIds.Value = dc.MarketsIds.TransformToNodeCollectionBase();
	                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
						// MarkAsSaved runs only after Value and OriginalValue are both assigned,
						// and only in this non-null branch.
						model.MarketsIds.MarkAsSaved();
	                }
	            
	                model.FilterByCompany.Value = dc.FilterByCompany;
	                model.FilterByCompany.OriginalValue = model.FilterByCompany.Value;
	            
	                if(dc.CompanyIds != null)
	                {
	                    // CompanyIds follows the same convert, pair and MarkAsSaved steps as
	                    // MarketsIds, and is likewise skipped when the contract holds null.
	                    model.CompanyIds.Value = dc.CompanyIds.TransformToNodeCollectionBase();
	                    model.CompanyIds.OriginalValue = model.CompanyIds.Value;
						model.CompanyIds.MarkAsSaved();
	                }
	            
	                model.FilterByProcedureProfile.Value = dc.FilterByProcedureProfile;
	                model.FilterByProcedureProfile.OriginalValue = model.FilterByProcedureProfile.Value;
	            
	                if(dc.PPCatalogIds != null)
	                {
	                    // PPCatalogIds is handled the same way as the two lists above, with the
	                    // same skip on null.
	                    model.PPCatalogIds.Value = dc.PPCatalogIds.TransformToNodeCollectionBase();
	                    model.PPCatalogIds.OriginalValue = model.PPCatalogIds.Value;
						model.PPCatalogIds.MarkAsSaved();
	                }
	            
	                // UniqueIdentifier and DefaultLanguage are copied unconditionally, like the
	                // flags.
	                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
	                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
	            
	                model.DefaultLanguage.Value = dc.DefaultLanguage;
	                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
	            
			}

			// This is the caller's model, a new model, or null when both arguments were null.
			return model;
		}
	}
}
