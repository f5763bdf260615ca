/*
 * Runs the company feedback management screen's search, paging, reset and saved-search actions,
 * and maps between perspective values and their action names. The quick and advanced searches
 * first reset paging to the first page, with the page size read from the DefaultGridPageSize app
 * setting. They then validate, search, refresh the grid at page 0 and write the updated parts.
 * Saving a search reads the folder popup model, then fills in the owner, a new code and the URL
 * arguments, and persists the folder. It then appends the folder to Model.ExtraFolders and renders
 * both folder widgets straight into the response. Every action returns EmptyResult, so the client
 * gets only what the calls before the return write.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tree;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{
		#region Controller Actions
	
		//## Action Methods
		
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// Paging restarts on the first page; with a page size of 20 this gives rows 1 to 20.
			// int.Parse throws if the app setting is missing or not an integer.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if ( !ValidateSearchModel() ) {
				// A failed validation shows a warning formatted with the minimum character count
				// and stops before searching, though the paging fields have already been reset.
				AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			
			// The grid is refreshed only after the search has run and the fields are initialized,
			// so it shows the new results from page 0.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the searched words in quotes to the existing quick-search title, e.g.
			// "Search" with words abc becomes Search 'abc' (, and the advanced title is cleared
			// just before.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (String)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}        
		
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Same sequence as the quick search, except the advanced parameters stay visible and
			// only the quick-search title is cleared.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if ( !ValidateSearchModel() ) {
				AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Inverts the flag: true becomes false and false becomes true, while null stays null.
			Model.DisplayAdvancedParams.Value = (Model.DisplayAdvancedParams.Value == null ? (bool?)null : Model.DisplayAdvancedParams.Value.Value ? false : true);
			// The widget is initialized before its ShowAdvancedSearch flag is set, so the written
			// widget carries the new state.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}
		        
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// The page goes back to 0, and that same 0 is what the grid refresh below reads.
			Model.PageNumber.Value = 0;
			// Only a style of 0 switches to 1; 1, any other number and null all switch to 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
				Model.CurrentPagingStyle.Value = 1;
			else
				Model.CurrentPagingStyle.Value = 0;

			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// A fresh criteria object replaces the current one when none exists or when model
			// storage is enabled; otherwise the existing criteria are kept for ResetManagement.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
				Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
			ResetManagement(false);
			return new EmptyResult();
		}
		
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			// The new folder's data comes from the popup model stored under
			// SaveSearchAjaxPopupModelKey.
			FolderEditModel model = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
			
			FolderModel folder = model.NewFolder.Value;			
			// User-owned folders get the current user's code and company-owned folders the current
			// company's code; any other owner type keeps the owner code it arrived with.
			switch(folder.Owner.Value.OwnerType.Value)
			{
				case OwnerTypeDataContract.User:
					folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case OwnerTypeDataContract.Company:
					folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}	

			// Each save gets a new GUID, so saving twice with the same name gives two separate
			// folders.
			folder.FolderCode.Value = Guid.NewGuid().ToString();
			folder.ScreenCode.Value = ScreenCode;
			folder.FolderType.Value = FolderTypeDataContract.Search;			
			// Without a label, the folder name is used as its label.
			folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;		
			
			
			//Start of Arguments Save
			IEnumerable<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			// With null arguments the folder's Arguments stay unset, while an empty list gives an
			// empty node.
			if (arguments != null)
			{
				folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
			
				foreach(MVCViewArgument argument in arguments)
				{
					FolderArgumentModel folderArgument = new FolderArgumentModel();
					folderArgument.Name.Value = argument.Name;
					// The double cast throws InvalidCastException if an argument value is not a
					// StringValueWrapper.
					folderArgument.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;
					
					FolderArgumentModelValueNode folderArgumentNode = new FolderArgumentModelValueNode(folderArgument);
					folder.Arguments.Value.AddChildNode(folderArgumentNode);
				}
			}
			//End of Arguments Save
					
			folder.Persist();
			// The message text comes from the global sentence, with "Folder {0} created." used
			// when that sentence is absent.
			AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
			
			InitializeFolderWidgets();
	
			// ExtraFolders is created on the first save, and each later save appends to it.
			if (!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();				
			}
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
			
			// The folder widgets were rebuilt just above, so every extra folder saved so far is
			// added again, not only the new one.
			AddExtraFolders();

			// Both widgets go directly to the response output, and disposing the writer at the end
			// of the block releases it.
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}		
			return new EmptyResult();
		}
		
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				// isPublic is reset for each folder: true for User owners and false for any other
				// owner type, except a Company folder created by the current user.
				Boolean isPublic = true;
				foreach(FolderModelValueNode modelValue in Model.ExtraFolders.Value)
				{
					// Folders without arguments pass a null contract to the perspective tab.
					FolderArgumentCUDListDataContract contract = modelValue.Value.Arguments.HasValue ? modelValue.Value.Arguments.TransformToCUDList() : null;
					
					if(modelValue.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
						isPublic = modelValue.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && modelValue.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode ? true : false;
					else
						isPublic = true;
					
				
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(modelValue.Value.Name.Value, modelValue.Value.FolderCode.Value, contract);

					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(modelValue.Value.Name.Value, modelValue.Value.FolderCode.Value, isPublic);	
					
				}
			}
		}
		
		protected virtual String GetCurrentActionName()
		{
			// Unknown perspective values give null instead of an action name.
			switch(Model.CurrentPerspective)
			{
				case CompanyFeedbackManagementPerspectiveEnum.LastModified:
					return "LastModified";
				case CompanyFeedbackManagementPerspectiveEnum.All:
					return "All";
				case CompanyFeedbackManagementPerspectiveEnum.Published:
					return "Published";
				case CompanyFeedbackManagementPerspectiveEnum.Canceled:
					return "Canceled";
				case CompanyFeedbackManagementPerspectiveEnum.Expired:
					return "Expired";			
				default:
					return null;
			}
		}
		
		private CompanyFeedbackManagementPerspectiveEnum GetCurrentPerspective(String folderName)
		{
			// Any unmatched name, null included, falls back to the LastModified perspective.
			switch(folderName)
			{
				case "LastModified":
					return CompanyFeedbackManagementPerspectiveEnum.LastModified;
				case "All":
					return CompanyFeedbackManagementPerspectiveEnum.All;
				case "Published":
					return CompanyFeedbackManagementPerspectiveEnum.Published;
				case "Canceled":
					return CompanyFeedbackManagementPerspectiveEnum.Canceled;
				case "Expired":
					return CompanyFeedbackManagementPerspectiveEnum.Expired;
				default:
					return CompanyFeedbackManagementPerspectiveEnum.LastModified;
			}
		}
		#endregion Controller Actions
	}
}
