/*
 * Moves data between the controller's model and the contract notice view init service messages:
 * FillInitModelRequestMessage puts request values in, and FillModel copies the response back into
 * the model's fields. Each field FillModel fills gets its Value and then an OriginalValue equal to
 * that Value. Model adapters convert nested response objects, and they get the field's current
 * Value as their first argument. GetDossierCategorizationController gives access to the included
 * categorization controller, building its element and loading its model only when they are not
 * there yet.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Response members that are null, and some collections that are empty, are skipped, so the
		/// field keeps whatever it held before. OnAfterFillModel runs only after every field has
		/// been handled.
		/// </summary>
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeViewModelResponseMessage resp)
		{
			if (resp.CurrentNotice != null)
			{
				Model.CurrentNotice.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentNotice.Value, resp.CurrentNotice);
				// OriginalValue is set after the transform, so it holds the converted model value
				// and not the raw response object.
				Model.CurrentNotice.OriginalValue = Model.CurrentNotice.Value;
			}
			if (resp.CanReadContractNotice != null)
			{
				Model.CanReadContractNotice.Value = resp.CanReadContractNotice;
				Model.CanReadContractNotice.OriginalValue = Model.CanReadContractNotice.Value;
			}
			// Unlike CurrentNotice, this list is also skipped when Count is 0, so an empty
			// response list never replaces an existing model list.
			if (resp.RelatedAwards != null && resp.RelatedAwards.Count > 0)
			{
				Model.RelatedAwards.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.RelatedAwards.Value, resp.RelatedAwards);
				Model.RelatedAwards.OriginalValue = Model.RelatedAwards.Value;
			}
			if (resp.DocumentsToUpload != null && resp.DocumentsToUpload.Count > 0)
			{
				// A new node replaces any earlier list, so documents from an earlier fill are not
				// kept. OriginalValue is assigned before the loop adds one StringValueNode per
				// item, in the response's item order. For example, two response strings give two
				// child nodes.
				Model.DocumentsToUpload.Value = new NodeBase<StringValueNode>();
				Model.DocumentsToUpload.OriginalValue = Model.DocumentsToUpload.Value;
				foreach (var item in resp.DocumentsToUpload.Items)
				{
					Model.DocumentsToUpload.Value.AddChildNode(new StringValueNode(item));
				}
			}
			if (resp.AwardDocuments != null && resp.AwardDocuments.Count > 0)
			{
				Model.AwardDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.AwardDocuments.Value, resp.AwardDocuments);
				Model.AwardDocuments.OriginalValue = Model.AwardDocuments.Value;
			}
			if (resp.ManagingAuthorityName != null)
			{
				Model.ManagingAuthorityName.Value = resp.ManagingAuthorityName;
				Model.ManagingAuthorityName.OriginalValue = Model.ManagingAuthorityName.Value;
			}
			if (resp.CurrentBiddersRepliesList != null)
			{
				Model.CurrentBiddersRepliesList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentBiddersRepliesList.Value, resp.CurrentBiddersRepliesList);
				Model.CurrentBiddersRepliesList.OriginalValue = Model.CurrentBiddersRepliesList.Value;
			}
			// This field has no null or empty check, so every call overwrites it with the response
			// value.
			Model.CanDownloadReplyDocuments.Value = resp.CanDownloadReplyDocuments;
			Model.CanDownloadReplyDocuments.OriginalValue = Model.CanDownloadReplyDocuments.Value;
			if (resp.CurrentCategory != null)
			{
				Model.CurrentCategory.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(Model.CurrentCategory.Value, resp.CurrentCategory);
				Model.CurrentCategory.OriginalValue = Model.CurrentCategory.Value;
			}
			if (resp.CategorizationSystemUniqueName != null)
			{
				Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
				Model.CategorizationSystemUniqueName.OriginalValue = Model.CategorizationSystemUniqueName.Value;
			}
			if (resp.BudgetSettingsHTML != null)
			{
				Model.BudgetSettingsHTML.Value = resp.BudgetSettingsHTML;
				Model.BudgetSettingsHTML.OriginalValue = Model.BudgetSettingsHTML.Value;
			}
			if (resp.BudgetSettingsHtmlUrl != null)
			{
				Model.BudgetSettingsHtmlUrl.Value = resp.BudgetSettingsHtmlUrl;
				Model.BudgetSettingsHtmlUrl.OriginalValue = Model.BudgetSettingsHtmlUrl.Value;
			}
			if (resp.CurrentPublishedInterestedList != null)
			{
				Model.CurrentPublishedInterestedList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPublishedInterestedList.Value, resp.CurrentPublishedInterestedList);
				Model.CurrentPublishedInterestedList.OriginalValue = Model.CurrentPublishedInterestedList.Value;
			}
			if (resp.CurrentPublishedInterestedListItems != null && resp.CurrentPublishedInterestedListItems.Count > 0)
			{
				Model.CurrentPublishedInterestedListItems.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPublishedInterestedListItems.Value, resp.CurrentPublishedInterestedListItems);
				Model.CurrentPublishedInterestedListItems.OriginalValue = Model.CurrentPublishedInterestedListItems.Value;
			}
			if (resp.ContentErrorMessage != null)
			{
				Model.ContentErrorMessage.Value = resp.ContentErrorMessage;
				Model.ContentErrorMessage.OriginalValue = Model.ContentErrorMessage.Value;
			}
			// Subclasses can override this hook to adjust the model once all response fields are
			// in place.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeViewModelRequestMessage req)
		{
			// Only the Index init action puts data into the request. For any other action the
			// request is left unchanged.
			if (Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewInitActionEnum.Index )
			{
				req.Notice = _indexNotice.Value;
				// The action name is sent as the enum member's name string.
				req.ControllerInitActionName = AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewInitActionEnum.Index.ToString();
			}
			
		}
		
		/// <summary>
		/// Builds the included element on first use and loads its model only when no controller is
		/// attached yet. Repeated calls therefore return the same controller instance.
		/// </summary>
		protected AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController GetDossierCategorizationController()
		{
			if(_trRowCategorizationTdCell1IncDossierCategorization == null)
			{
				InitializeRowCategorizationCell1DossierCategorizationElement();
			}
			// This check is separate from the element check above, because an element can exist
			// before its model, and so its controller, has been loaded.
			if(_trRowCategorizationTdCell1IncDossierCategorization.IncludedController == null)
			{
				_trRowCategorizationTdCell1IncDossierCategorization.ModelCreator.LoadModel(_trRowCategorizationTdCell1IncDossierCategorization);
			}
			// The direct cast throws InvalidCastException if the included controller is some other
			// type.
			return (AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController)_trRowCategorizationTdCell1IncDossierCategorization.IncludedController;
		}
	}
}
