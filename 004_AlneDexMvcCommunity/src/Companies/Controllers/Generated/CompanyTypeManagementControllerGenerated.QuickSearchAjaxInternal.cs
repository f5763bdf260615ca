/*
 * Handles the AJAX actions of the company-type management screen: quick and advanced search,
 * toggling the advanced panel, switching paging style, resetting the search, and saving the
 * current search as a folder. Each action changes the shared Model (paging fields, display flags,
 * folders), calls helpers to refresh parts of the page, and returns an EmptyResult.
 * SaveSearchAjaxInternal renders two folder controls straight into the response. String switches
 * map folder names to perspectives and default sort orders, and these names must stay in step with
 * GetCurrentActionName.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{	
	#region ""
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using AlneDex.CommonBusiness.Mvc.Controls;
	using AlneDex.CommonBusiness.Mvc.Controls.Generated;
	using AlneDex.CommonBusiness.Mvc.Controls.LookupDisplay;
	using AlneDex.CommonBusiness.Mvc.Controls.LookupDisplay.Generated;
	using AlneDex.CommonBusiness.Mvc.Controls.PMC;
	using AlneDex.CommonBusiness.Mvc.Controls.PMC.Generated;
	using AlneDex.CommonBusiness.Mvc.Controls.Selectors;
	using AlneDex.CommonBusiness.Mvc.Controls.Selectors.Generated;
	using AlneDex.CommonBusiness.Mvc.Controls.StorageArchive;
	using AlneDex.CommonBusiness.Mvc.Controls.StorageArchive.Generated;
	using AlneDex.CommonBusiness.Mvc.HTMLUtilities;
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.HtmlControls.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation.Gestures;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	#endregion
	
	public abstract partial class CompanyTypeManagementControllerGenerated: CommunityManagementControllerBase<CompanyTypeManagementModel>
	{
		#region AJAX Triggers
		/// <summary>
		/// Process the quick search ajax internal logic.
		/// Not necessary to be overriden, because it's overriden only if the behaviour defined isn't the intended.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal() 
		{ 			
			// Quick search hides the advanced parameters and restarts paging at the first page.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// The page size comes from the DefaultGridPageSize app setting, so a value of "20"
			// gives rows 1 to 20; Int32.Parse throws if the setting is missing or not a number.
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// The paging fields are set before validation, so they stay reset even when validation
			// fails.
			if (ValidateSearchModel())
			{

			    PerformSearch(false);
			
				InitializeFieldsPartial();
				// Page 0 matches the PageNumber set above.
				RefreshMatchingResultsGrid(0);	
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
				// The current quick-search title gets the searched words appended in quotes,
				// followed by an open parenthesis: a title "Search" with words "acme" becomes
				// "Search 'acme' (". The advanced title is cleared just before, so only this title
				// carries text.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value+" '"+(string)this.Model.SearchCriteria.Value.AllWords2Search+"' (");
				UpdateSearchWidget();
				WriteFieldsPartial();
			}
			
			else
			{
    			// A failed validation adds only a warning built from the minimum character
    			// setting, and no grid or fields are refreshed.
    			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
    			return new EmptyResult();
			}
			
			// The result has no content; the page receives only what the calls above produce.
			return new  EmptyResult();				
		}	
		
		/// <summary>
		/// Process the advanced search ajax internal logic.
		/// Not necessary to be overriden, because it's overriden only if the behaviour defined isn't the intended.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal() 
		{ 			
			// This follows the same steps as quick search, but it shows the advanced parameters.
			// Only the quick-search title is cleared, and the advanced title keeps its text.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (ValidateSearchModel())
			{
			    PerformSearch(false);
				InitializeFieldsPartial();
				RefreshMatchingResultsGrid(0);	
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
				
				UpdateSearchWidget();
				WriteFieldsPartial();
			}
			else
			{
    			// The same minimum-characters warning as in quick search is shown here too.
    			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
    			return new EmptyResult();
			}
			
			return new EmptyResult();				
		}	
		
		/// <summary>
		/// Process the toggle advanced search ajax internal logic.
		/// Not necessary to be overriden, because it's overriden only if the behaviour defined isn't the intended.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal() 
		{ 			
			// A null flag counts as false, so the .Value read below always finds a value.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value.GetValueOrDefault();
			// Only the search widget is rebuilt and written; the grid and the fields are not
			// touched.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;			
			WriteSearchWidget();
			
			return new EmptyResult();
		}	
		
		/// <summary>
		/// Process the change pagination style ajax internal logic.
		/// Not necessary to be overriden, because it's overriden only if the behaviour defined isn't the intended.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal() 
		{ 			
			Model.PageNumber.Value = 0;
			// Paging style flips between 0 and 1; any other value, null included, becomes 0,
			// because null == 0 is false and falls into the else branch.
			int? selectedPagingStyle = Model.CurrentPagingStyle.Value;
			if (selectedPagingStyle == 0)
			{
			   Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
			   Model.CurrentPagingStyle.Value = 0;
			}

			// PageNumber was set to 0 above, so reading .Value.Value here cannot find a null.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}	
		
		/// <summary>
		/// Process the reset search ajax internal logic.
		/// Not necessary to be overriden, because it's overriden only if the behaviour defined isn't the intended.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal() 
		{ 			
			/* Reset Search Model */
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
				Model.SearchCriteria.Value = new CompanyTypeSearchQueryParametersModel();
			// The criteria object is replaced when there is none or when model storage is enabled;
			// otherwise the existing one is passed on to ResetManagement unchanged.
			ResetManagement(false);
			
			return new EmptyResult();
		}
		
		/// <summary>
		/// Process the save search ajax internal logic.
		/// Not necessary to be overriden, because it's overriden only if the behaviour defined isn't the intended.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal() 
		{ 		
			// The folder being saved comes from the popup model stored under
			// SaveSearchAjaxPopupModelKey.
			FolderEditModel popupModel = GetModelInstance<FolderEditModel>( SaveSearchAjaxPopupModelKey);
		
			FolderModel folder = popupModel.NewFolder.Value;
			// The owner type must be set, since the nullable is read with .Value. User-owned
			// folders get the current user's code and company-owned ones the current company's
			// code. Any other owner type keeps its OwnerCode as it is.
			switch(folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.Owner_User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Owner_Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
			
            // Each save gets a fresh GUID code, so saving twice under the same name makes two
            // separate folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
			folder.FolderType.Value = FolderTypeDataContract.Search;
			// When no label is given, the folder name is used as the label.
			folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
			

			// The current URL's arguments are stored with the folder. If the list is null,
			// Arguments is left as it was. Each argument value must be a StringValueWrapper, or
			// the cast below throws.
			List<MVCViewArgument> url = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			if (url != null)
			{
				folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach (MVCViewArgument arg in url)
				{
					FolderArgumentModel argument = new FolderArgumentModel();
					argument.Name.Value = arg.Name;
					argument.Value.Value = ((StringValueWrapper)arg.Value).Value;
					FolderArgumentModelValueNode node = new FolderArgumentModelValueNode(argument);
					folder.Arguments.Value.AddChildNode(node);
				}
			}

			// The folder is persisted before the success message and before it is added to
			// ExtraFolders, so an exception here skips both.
			folder.Persist();

			// The global sentence is looked up with "Folder {0} created." as its fallback, and the
			// folder name fills {0}.
			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, String.Format((string)this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

			// After the folder widgets are initialized, AddExtraFolders re-adds every extra
			// folder, the new one included.
			InitializeFolderWidgets();
			if (!Model.ExtraFolders.HasValue)
				Model.ExtraFolders.Value =  new NodeBase<FolderModelValueNode>();

			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

			AddExtraFolders();

			// The writer wraps the response output directly, so the toolbar and then the folder
			// box are written into the body in that order.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

			return new EmptyResult(); 			
		}	
		#endregion
		
		/// <summary>
		/// Each extra folder is added to the perspective toolbar with its arguments (null when it
		/// has none) and to the folders box as a link. A link is visible when the folder is
		/// user-owned, or when it is company-owned and was created by the current user. Other owner
		/// types give a hidden link.
		/// </summary>
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				// This starting value is overwritten on every pass through the loop.
				bool visible = true;
				FolderArgumentCUDListDataContract arguments;
                foreach (FolderModelValueNode node in Model.ExtraFolders.Value)
				{
					arguments = node.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(node.Value.Arguments) : null;
					visible = node.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Owner_User || (node.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Owner_Company && node.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);

					this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(node.Value.Name.Value, node.Value.FolderCode.Value, arguments);
				    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(node.Value.Name.Value, node.Value.FolderCode.Value, visible);
				}
			}
		}
		
		
		/// <summary>
		/// Returns the folder name for the current perspective, or null for any value not listed.
		/// The four names match the cases in GetCurrentPerspective and
		/// GetDefaultSearchOrderByFolder.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch(Model.CurrentPerspective)
			{
				case CompanyTypeManagementPerspectiveEnum.LastModified: 
					return "LastModified";
					
				case CompanyTypeManagementPerspectiveEnum.All: 
					return "All";
					
				case CompanyTypeManagementPerspectiveEnum.Active: 
					return "Active";
					
				case CompanyTypeManagementPerspectiveEnum.Inactive: 
					return "Inactive";
					
				default:
					return null;
			}
		}
		/// <summary>
		/// Unknown folder names, null included, fall back to LastModified.
		/// </summary>
		private CompanyTypeManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return CompanyTypeManagementPerspectiveEnum.LastModified;
				case "All":
					return CompanyTypeManagementPerspectiveEnum.All;
				case "Active":
					return CompanyTypeManagementPerspectiveEnum.Active;
				case "Inactive":
					return CompanyTypeManagementPerspectiveEnum.Inactive;
				default:
					return CompanyTypeManagementPerspectiveEnum.LastModified;
			}
		}
		/// <summary>
		/// LastModified and unknown names sort by modify date descending, and the other three names
		/// sort by create date descending.
		/// </summary>
		private CompanyTypeSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return CompanyTypeSearchOrderParamDataContract.ModifyDateDescendent;
				case "All":
					return CompanyTypeSearchOrderParamDataContract.CreateDateDescendent;
				case "Active":
					return CompanyTypeSearchOrderParamDataContract.CreateDateDescendent;
				case "Inactive":
					return CompanyTypeSearchOrderParamDataContract.CreateDateDescendent;
				default:
					return CompanyTypeSearchOrderParamDataContract.ModifyDateDescendent;
			}
		}
	}
}
