/*
 * Builds service-side create contracts for an opportunities widget configuration from the MVC tree
 * model, one contract per model or one list per node collection. Each optional model value is held
 * in a value node, and the single-model overload copies a property only when its node is present
 * and reports HasValue, so anything unset keeps whatever the new contract's constructor gives it.
 * Localized titles become a multi-language collection, and the three id lists go through
 * SOAAdapter.Transform. The list overload walks a node's children and calls the single-model
 * overload on each child's Value.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		/// <summary>
		/// Returns null for a null model; otherwise a newly created contract, so the caller never
		/// receives the model object itself.
		/// </summary>
		public static OpportunitiesWidgetConfigCreateDataContract TransformToCreate (OpportunitiesWidgetConfigModel model)
		{
		    // Starting from null lets the single return at the end serve both the null-model path
		    // and the filled path.
		    OpportunitiesWidgetConfigCreateDataContract dataContract = null;
		    if(model != null)
		    {
		        dataContract = new OpportunitiesWidgetConfigCreateDataContract ();
		        
				if (model != null)
				{
					// InternalUID is read straight from the model with no node or HasValue check,
					// so it is always copied, null or empty included.
					dataContract.InternalUID = model.InternalUID;
				}

				// Both checks are needed: a missing node would throw on HasValue, and a node with
				// no value would throw when unwrapped. The same guard pattern repeats for every
				// scalar flag below.
				if (model.WidgetCode != null && model.WidgetCode.HasValue)
				{
					// The double Value reads the node's value and then the inner value it wraps,
					// giving the plain value the contract property takes.
					dataContract.WidgetCode = model.WidgetCode.Value.Value;
				}
	
				// Title is only created when the node has a value; an unset title leaves the
				// contract's Title as the constructor gives it, not an empty collection.
				if(model.Title != null && model.Title.HasValue)
				{
					dataContract.Title = new MultiLanguageDataContractValueCollection<System.String>();
					// Every localized value becomes one Language/Value pair, so a title held in
					// two languages produces a collection of two entries in the order GetAllValues
					// returns them.
					foreach(LocalizedStringValueNode value in model.Title.GetAllValues())
					{
						dataContract.Title.Add(new MultiLanguageDataContractValue<System.String>() {Language = value.Language, Value = value.Value});
					}
				}

				if (model.Description != null && model.Description.HasValue)
				{
					// Description, UniqueIdentifier and DefaultLanguage are unwrapped with a
					// single Value, unlike the flags, because their node's value is assigned
					// directly.
					dataContract.Description = model.Description.Value;
				}

				if (model.HasBuyerName != null && model.HasBuyerName.HasValue)
				{
					dataContract.HasBuyerName = model.HasBuyerName.Value.Value;
				}

				if (model.HasBuyerCompanyLogo != null && model.HasBuyerCompanyLogo.HasValue)
				{
					dataContract.HasBuyerCompanyLogo = model.HasBuyerCompanyLogo.Value.Value;
				}

				if (model.HasContractLocation != null && model.HasContractLocation.HasValue)
				{
					dataContract.HasContractLocation = model.HasContractLocation.Value.Value;
				}

				if (model.HasContractLocationCountryFlag != null && model.HasContractLocationCountryFlag.HasValue)
				{
					dataContract.HasContractLocationCountryFlag = model.HasContractLocationCountryFlag.Value.Value;
				}

				if (model.HasRequestName != null && model.HasRequestName.HasValue)
				{
					dataContract.HasRequestName = model.HasRequestName.Value.Value;
				}

				if (model.HasRequestPublishdate != null && model.HasRequestPublishdate.HasValue)
				{
					dataContract.HasRequestPublishdate = model.HasRequestPublishdate.Value.Value;
				}

				if (model.HasReplySubmissionDeadlineDate != null && model.HasReplySubmissionDeadlineDate.HasValue)
				{
					dataContract.HasReplySubmissionDeadlineDate = model.HasReplySubmissionDeadlineDate.Value.Value;
				}

				if (model.HasRequestDescription != null && model.HasRequestDescription.HasValue)
				{
					dataContract.HasRequestDescription = model.HasRequestDescription.Value.Value;
				}

				if (model.ShowSummaryInformation != null && model.ShowSummaryInformation.HasValue)
				{
					dataContract.ShowSummaryInformation = model.ShowSummaryInformation.Value.Value;
				}

				if (model.HasSIBuyerName != null && model.HasSIBuyerName.HasValue)
				{
					dataContract.HasSIBuyerName = model.HasSIBuyerName.Value.Value;
				}

				if (model.HasSIRequestReference != null && model.HasSIRequestReference.HasValue)
				{
					dataContract.HasSIRequestReference = model.HasSIRequestReference.Value.Value;
				}

				if (model.HasSIRequestName != null && model.HasSIRequestName.HasValue)
				{
					dataContract.HasSIRequestName = model.HasSIRequestName.Value.Value;
				}

				if (model.HasSIRequestDescription != null && model.HasSIRequestDescription.HasValue)
				{
					dataContract.HasSIRequestDescription = model.HasSIRequestDescription.Value.Value;
				}

				if (model.HasSILegalFrameWork != null && model.HasSILegalFrameWork.HasValue)
				{
					dataContract.HasSILegalFrameWork = model.HasSILegalFrameWork.Value.Value;
				}

				if (model.HasSIProcedureType != null && model.HasSIProcedureType.HasValue)
				{
					dataContract.HasSIProcedureType = model.HasSIProcedureType.Value.Value;
				}

				if (model.HasSIBasePrice != null && model.HasSIBasePrice.HasValue)
				{
					dataContract.HasSIBasePrice = model.HasSIBasePrice.Value.Value;
				}

				if (model.ShowObjectOfTheContract != null && model.ShowObjectOfTheContract.HasValue)
				{
					dataContract.ShowObjectOfTheContract = model.ShowObjectOfTheContract.Value.Value;
				}

				if (model.HasOCTypeOfContract != null && model.HasOCTypeOfContract.HasValue)
				{
					dataContract.HasOCTypeOfContract = model.HasOCTypeOfContract.Value.Value;
				}

				if (model.HasOCContractLocation != null && model.HasOCContractLocation.HasValue)
				{
					dataContract.HasOCContractLocation = model.HasOCContractLocation.Value.Value;
				}

				if (model.HasOCMainObjecCPVMainCategory != null && model.HasOCMainObjecCPVMainCategory.HasValue)
				{
					dataContract.HasOCMainObjecCPVMainCategory = model.HasOCMainObjecCPVMainCategory.Value.Value;
				}

				if (model.ShowScheduling != null && model.ShowScheduling.HasValue)
				{
					dataContract.ShowScheduling = model.ShowScheduling.Value.Value;
				}

				if (model.HasSRequestPublishDate != null && model.HasSRequestPublishDate.HasValue)
				{
					dataContract.HasSRequestPublishDate = model.HasSRequestPublishDate.Value.Value;
				}

				if (model.HasSNationalOfficialPublishingDateTime != null && model.HasSNationalOfficialPublishingDateTime.HasValue)
				{
					dataContract.HasSNationalOfficialPublishingDateTime = model.HasSNationalOfficialPublishingDateTime.Value.Value;
				}

				if (model.HasSReplySubmissionDeadlineDate != null && model.HasSReplySubmissionDeadlineDate.HasValue)
				{
					dataContract.HasSReplySubmissionDeadlineDate = model.HasSReplySubmissionDeadlineDate.Value.Value;
				}

				if (model.ShowContractDocuments != null && model.ShowContractDocuments.HasValue)
				{
					dataContract.ShowContractDocuments = model.ShowContractDocuments.Value.Value;
				}

				if (model.ShowAwardInformation != null && model.ShowAwardInformation.HasValue)
				{
					dataContract.ShowAwardInformation = model.ShowAwardInformation.Value.Value;
				}

				if (model.ShowQuestionairy != null && model.ShowQuestionairy.HasValue)
				{
					dataContract.ShowQuestionairy = model.ShowQuestionairy.Value.Value;
				}

				if (model.FilterByMarket != null && model.FilterByMarket.HasValue)
				{
					dataContract.FilterByMarket = model.FilterByMarket.Value.Value;
				}

				// The id lists are checked for null only, not HasValue, and the whole node is
				// handed to SOAAdapter.Transform for conversion into the contract's list shape.
				if (model.MarketsIds != null)
				{
					// The market, company and catalog id lists are not tied to their FilterBy
					// flags here; each is copied whenever present, whatever the flag says.
					dataContract.MarketsIds = SOAAdapter.Transform (model.MarketsIds);
				}

				if (model.FilterByCompany != null && model.FilterByCompany.HasValue)
				{
					dataContract.FilterByCompany = model.FilterByCompany.Value.Value;
				}

				if (model.CompanyIds != null)
				{
					dataContract.CompanyIds = SOAAdapter.Transform (model.CompanyIds);
				}

				if (model.FilterByProcedureProfile != null && model.FilterByProcedureProfile.HasValue)
				{
					dataContract.FilterByProcedureProfile = model.FilterByProcedureProfile.Value.Value;
				}

				if (model.PPCatalogIds != null)
				{
					dataContract.PPCatalogIds = SOAAdapter.Transform (model.PPCatalogIds);
				}

				// Id is copied only when set, so a create contract built from a model without an
				// Id keeps the constructor's value for it.
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContract.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
            
            // Reached by both paths: null when the model was null, otherwise the filled contract.
            return dataContract;
		}

		/// <summary>
		/// Converts a collection node of widget configurations into one contract list, delegating
		/// each item to the single-model overload.
		/// </summary>
		public static CustomListDataContract<OpportunitiesWidgetConfigCreateDataContract> TransformToCreate (NodeBase<OpportunitiesWidgetConfigModelValueNode> models)
		{
			CustomListDataContract<OpportunitiesWidgetConfigCreateDataContract> dataContractList = null;
			// A null node and a node with no children both return null rather than an empty list,
			// so callers must handle null.
			if (models != null && models.HasChildNodes)
			{
                dataContractList = new CustomListDataContract<OpportunitiesWidgetConfigCreateDataContract>();
                // Items must be created before the loop, since the new list contract's Items is
                // not assumed to exist.
                dataContractList.Items = new CustomList<OpportunitiesWidgetConfigCreateDataContract>();
				foreach (OpportunitiesWidgetConfigModelValueNode model in models.ChildNodes)
				{
					// Each child's Value goes through the single-model overload; a child whose
					// Value is null yields null, and that null is passed to Add, so the list keeps
					// the same count and order as the child nodes.
					dataContractList.Items.Add(TransformToCreate (model.Value));
				}
			}
			// Returns either null or a list with one entry per child node, in child order.
			return dataContractList;
		}
    }
}
