/*
 * Carries the action bodies for a company registration confirmation management screen.
 * DeleteFolder stores its arguments in controller fields and checks action credits and a
 * before-action hook. It then runs an overridable Internal method and charges credits only on
 * success. The search actions reset paging on the model, run the search, refresh the results grid
 * and write partial markup straight to the response, so they return an empty result. Saving a
 * search builds a folder from a popup model and the current context URL arguments, persists it,
 * and re-renders the folder widgets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Base;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
	{
		#region Actions

		/// <summary>
        /// Description of Folder.
        /// </summary>
        public ActionResult Folder()
        {			
            // Uses the Default perspective with a null folder name and code.
            return Folder(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null);
        }
		/// <summary>
		/// Empty by default; subclasses can override it to adjust values bound from the request.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
        {
        }
		/// <summary>
		/// Description of DeleteFolder.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
			ActionResult result = new EmptyResult();
			// The arguments go into fields rather than parameters, so the bound-argument hook and
			// DeleteFolderInternal read them from controller state; they must be set before either
			// runs.
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			
			// With model storage disabled, neither the hook nor UpdateCurrentContextUrl runs;
			// otherwise the hook runs first, before the context URL is updated.
			if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            // When credits are short or the before-action hook refuses, non-Ajax requests
            // re-render the full view. Ajax requests keep the EmptyResult and get only the panel
            // message.
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
			        result = DeleteFolderInternal();
			        ExecuteAfterActionMetaAction("DeleteFolder");

			        // Credits are charged only after the after-action hook and only when the
			        // action reports success; the charge key is prefixed with ScreenCode.
			        if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistrationConfirmationManagement.DeleteFolder", "CompanyRegistrationConfirmationManagement", "Community");
			        }
                }
                else
                {
			        AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
		                result = View(ViewName, Model);
			        }
			    }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
			return result;
		}
		/// <summary>
		/// Description of DeleteFolder.
		/// </summary>
		public ActionResult DeleteFolder()
		{
			return DeleteFolder(CompanyRegistrationConfirmationManagementPerspectiveEnum.Default, null, null);
		}
		protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
		/// <summary>
		/// The model is initialized before the view elements, and the title fields are cleaned up,
		/// before the full view is rendered.
		/// </summary>
		protected virtual ActionResult IndexInternal()
        {
			InitModel();
			InitializeElements();

            CleanUpTitleFields();
            
            return View(ViewName, Model);
        }
		protected virtual ActionResult QuickSearchAjaxInternal()
        {
			// Quick search hides the advanced parameters and returns to the first page. With a
			// DefaultGridPageSize of 20, StartIndex 1 and EndIndex 20 select rows 1 to 20.
			// Int32.Parse throws if the setting is missing or not numeric.
			Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		    
		    // Invalid criteria stop here with a minimum-length warning, so no search runs and the
		    // grid is not refreshed.
		    if(!ValidateSearchModel())
		    {
		        AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
		        return new EmptyResult();
		    }

            PerformSearch(mantainPreviousValues : false);

			InitializeFieldsPartial();
			
            RefreshMatchingResultsGrid(0);
            
			// Clears the advanced-search title and appends the search words to the quick-search
			// title. For example, a title "Results" and words "acme" become "Results 'acme' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
			
			UpdateSearchWidget();
			WriteFieldsPartial();
				
            return new EmptyResult();
		}
		protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
			// Same paging reset as quick search, but it shows the advanced parameters.
			Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			if(!ValidateSearchModel())
		    {
		        AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
		        return new EmptyResult();
		    }

            PerformSearch(mantainPreviousValues : false);

			InitializeFieldsPartial();
			
            RefreshMatchingResultsGrid(0);
            
			// Only the quick-search title is cleared here, and the advanced title is left as it
			// is.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			
			UpdateSearchWidget();
			WriteFieldsPartial();
				
            return new EmptyResult();
		}
		protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
			// Flips the advanced-parameter flag, rebuilds the search widget from it and writes
			// only that widget back.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			
			WriteSearchWidget();
				
            return new EmptyResult();
		}
		protected virtual ActionResult ChangePagingStyleInternal()
        {
			Model.PageNumber.Value = 0;
			// Switches the paging style between 0 and 1: a value of 0 becomes 1, and 1, null or
			// any other value becomes 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
			    Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
			    Model.CurrentPagingStyle.Value = 0;
            }

			// The page number was just reset to 0, so the grid always reloads at its first page.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
				
            return new EmptyResult();
		}
		protected virtual ActionResult ResetSearchAjaxInternal()
        {
			// A fresh criteria object replaces the old one when none exists or model storage is
			// enabled. Otherwise the existing object is kept before ResetManagement runs.
			if(Model.SearchCriteria.Value == null || ModelStorageEnabled) Model.SearchCriteria.Value = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModel();
			ResetManagement(false);
				
            return new EmptyResult();
		}
		protected virtual ActionResult SaveSearchAjaxInternal()
        {
			// The folder data comes from the popup model stored under SaveSearchAjaxPopupModelKey,
			// not from the request.
			FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			
			FolderModel folder = model.NewFolder.Value;
			// User-owned folders get the current user's code and company-owned folders the current
			// company's code; other owner types keep the code they already had.
			switch(folder.Owner.Value.OwnerType.Value) 
            {
			    case OwnerTypeDataContract.User:
			        folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
			        break;
			    case OwnerTypeDataContract.Company:
			        folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
			        break;
			}
			// Each save gets a new GUID code, so saving twice with the same name creates two
			// folders. A missing label falls back to the folder name.
			folder.FolderCode.Value = Guid.NewGuid().ToString();
			folder.ScreenCode.Value = ScreenCode;
			folder.FolderType.Value = FolderTypeDataContract.Searching;
			folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value; 
			
			// Each argument of the current context URL is copied as a name/value pair. The cast
			// throws if a value is not a StringValueWrapper, and a null list leaves Arguments
			// untouched.
			List<MVCViewArgument> arguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			if(arguments != null)
			{
    			folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
    			foreach(MVCViewArgument argument in arguments)
    			{
    				FolderArgumentModel parameter = new FolderArgumentModel();
    				parameter.Name.Value = argument.Name;
    				parameter.Value.Value = ((StringValueWrapper)argument.Value).Value;
    				FolderArgumentModelValueNode parameterNode = new FolderArgumentModelValueNode(parameter);
    				folder.Arguments.Value.AddChildNode(parameterNode);
    			}
			}
			
			// Persisting comes before the confirmation message and before the folder is added to
			// the in-memory extra folders.
			folder.Persist();
			
			AddMessageToPanel(MessageType.Information, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
			
			InitializeFolderWidgets();
			
			// Creates the ExtraFolders node on first use, then appends the new folder so
			// AddExtraFolders includes it.
			if (!Model.ExtraFolders.HasValue) Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
			
			AddExtraFolders();
			 // Both folder widgets are rendered straight into the response output, which is why an
			 // EmptyResult follows instead of a view.
			 using(HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
		}
		#endregion // Actions
	}
}
