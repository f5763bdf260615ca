/*
 * Converts the opportunities widget configuration view model into its service data contract,
 * either one model at a time or every child of a tree node into a list. The single-model Transform
 * copies each field only when the model's wrapper is non-null and reports HasValue, so unset
 * fields keep whatever the new contract starts with. Multilingual titles are rebuilt entry by
 * entry, id lists go through SOAAdapter.Transform, and ModelHelper.FillAuditData runs last. The
 * list overload walks the node's children and calls the single-model Transform on each child's
 * Value.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		#region OpportunitiesWidgetConfigModel
		
		/// <summary>
		/// Builds a fresh contract from the model, and a null model yields a null result. Most flag
		/// fields read .Value.Value, unwrapping two levels, while Description, UniqueIdentifier and
		/// DefaultLanguage read a single .Value.
		/// </summary>
		public static OpportunitiesWidgetConfigDataContract Transform(OpportunitiesWidgetConfigModel model)
		{
			// Starting at null is what makes a null model come back as null instead of as an empty
			// contract.
			OpportunitiesWidgetConfigDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new OpportunitiesWidgetConfigDataContract();
				if(model != null)
				{
					// InternalUID is copied with no HasValue test, so the model's value, even an
					// empty one, always replaces the contract's.
					dataContract.InternalUID =  model.InternalUID;
				}
				if (model.WidgetCode != null && model.WidgetCode.HasValue)
				{	
					dataContract.WidgetCode = model.WidgetCode.Value.Value;
				}
								
				// Title is left untouched unless the model holds at least a value, and only then
				// is a new collection created.
				if (model.Title != null && model.Title.HasValue)
				{
					dataContract.Title = new MultiLanguageDataContractValueCollection<string>();
					// Each language entry becomes a new MultiLanguageDataContractValue with the
					// same Language and Value. For example, a title set in two languages yields a
					// two-item collection.
					foreach (var item in model.Title.GetAllValues())
					{
						dataContract.Title.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
					}
				}
				if (model.Description != null && model.Description.HasValue)
				{	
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
				// ShowSummaryInformation, ShowObjectOfTheContract, ShowScheduling and the other
				// Show flags are copied independently of the matching HasSI, HasOC and HasS flags.
				// Nothing here forces a detail flag off when its section is hidden.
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
				// Each filter flag and its id list are copied separately, so a contract can end up
				// with the flag set and no ids, or with ids and the flag unset.
				if (model.FilterByMarket != null && model.FilterByMarket.HasValue)
				{	
					dataContract.FilterByMarket = model.FilterByMarket.Value.Value;
				}
				// Id lists are tested only for null, not HasValue. An empty list is still passed
				// through SOAAdapter.Transform.
				if (model.MarketsIds != null)
				{
					dataContract.MarketsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.MarketsIds);
				}
				if (model.FilterByCompany != null && model.FilterByCompany.HasValue)
				{	
					dataContract.FilterByCompany = model.FilterByCompany.Value.Value;
				}
				if (model.CompanyIds != null)
				{
					dataContract.CompanyIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.CompanyIds);
				}
				if (model.FilterByProcedureProfile != null && model.FilterByProcedureProfile.HasValue)
				{	
					dataContract.FilterByProcedureProfile = model.FilterByProcedureProfile.Value.Value;
				}
				if (model.PPCatalogIds != null)
				{
					dataContract.PPCatalogIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.PPCatalogIds);
				}
				// When Id has no value, the contract's Id is not set. It stays at the contract's
				// own initial value.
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
				// Runs after every field copy and receives both the contract and the source model.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must check for null.
		/// </summary>
		public static CustomListDataContract<OpportunitiesWidgetConfigDataContract> Transform(NodeBase<OpportunitiesWidgetConfigModelValueNode> models)
		{
			CustomListDataContract<OpportunitiesWidgetConfigDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<OpportunitiesWidgetConfigDataContract>();
				dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OpportunitiesWidgetConfigDataContract>();
				// The loop variable's explicit type casts each child node to
				// OpportunitiesWidgetConfigModelValueNode. A child of another node type would
				// throw InvalidCastException.
				foreach (OpportunitiesWidgetConfigModelValueNode model in models.ChildNodes)
					dataContracts.Items.Add(Transform(model.Value));
			}
			// Holds either null or a list whose Items count equals the number of child nodes.
			return dataContracts;
		}
		
		#endregion // OpportunitiesWidgetConfigModel
	}
}
