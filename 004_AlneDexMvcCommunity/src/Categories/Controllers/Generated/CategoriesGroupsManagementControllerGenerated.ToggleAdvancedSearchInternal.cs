using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.ErrorLogging;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Passes;
using Fenlalio.CommonLibrary.Mvc.Common.Models.AssetXmlDocuments;
using Fenlalio.CommonLibrary.Mvc.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders.Models;
using Fenlalio.CommonLibrary.MvcLib.Binders.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Binders.QueryParameters;
using Fenlalio.CommonLibrary.MvcLib.Binders.QueryParameters.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.QueryParameters;
using Fenlalio.CommonLibrary.MvcLib.Room;
using Fenlalio.CommonLibrary.MvcLib.Room.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Transitioner;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Reporting.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Document.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.SearchParams.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.SystemConfigurationUpdate.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Common.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.ModelAdapters;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Common.Validators;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Organizations.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Thesaurus.Generated;
using AlneDex.Mvc.Community.Categories.AjaxPopups.Generated;
using AlneDex.Mvc.Community.Categories.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Mvc.Community.Controllers.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Communities.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.User;
using AlneDex.Mvc.Community.User.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.ConfigurationPopup;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Community.Contracts.Predicates;
using AlneDex.Services.Community.Contracts.Thesaurus;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/// <summary>
	/// This class is the controller of <c> CategoriesGroupsManagementScreen</c> generated for MVC archetype.<br/>
	/// </summary>
	public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
	{	
		/// <summary> Used for internal support. </summary>
	
		/// <summary> Used for internal support. </summary>
	
		/// <summary> Used for internal support. </summary>
		/// <summary> Toggle advanced search internal. </summary>
		/// <returns> The script that is going to be executed on the client. </returns>	
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// DisplayAdvancedParams is assumed to hold a value; .Value on an empty nullable would
			// throw on the next line.
			this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
			
			// Reinitialize the search widget
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			
			// The flag is applied after reinitializing, because initialization would otherwise
			// overwrite ShowAdvancedSearch with its default.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			 
			WriteSearchWidget();
			// No content; javascript functions will be applied
			return new EmptyResult();
		}
		
		/// <summary> Change paging style internal. </summary>
		/// <returns> The script that is going to be executed on the client. </returns>	
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// Reset page number
			this.Model.PageNumber.Value = 0;
		
			// Swap paging style
			if (this.Model.CurrentPagingStyle.Value == 0)
				this.Model.CurrentPagingStyle.Value = 1;
			else
				this.Model.CurrentPagingStyle.Value = 0;
		
			// Reload results.
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

			// No content; javascript functions will be applied
			return new EmptyResult();
		}
		
		/// <summary> Reset search ajax internal. </summary>
		/// <returns> The script that is going to be executed on the client. </returns>	
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// Reset all the fields to their default values if MVCInstanceController is not used.
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				// The criteria are replaced only when none exist or model storage is enabled;
				// otherwise the existing criteria object is kept as is.
				this.Model.SearchCriteria.Value = new CategoriesGroupsSearchQueryParametersModel();
			}
		
			// Reset everything related to management
			ResetManagement (false);
			
			// No content; javascript functions will be applied
			return new EmptyResult();
		}

		/// <summary> Save search ajax internal. </summary>
		/// <returns> The script that is going to be executed on the client. </returns>	
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			//
			// Get the model that is saved in the central box and create the FolderModel.
			//
			FolderEditModel popupCreateFolderModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
			// The popup's NewFolder is used without a null check, so a key with no stored
			// FolderEditModel, or an empty NewFolder, fails here before anything is persisted.
			FolderModel folderModel = popupCreateFolderModel.NewFolder.Value;
			
			// The owner type decides whose code becomes the owner: the current user for USER, the
			// current company for COMPANY. Any other type keeps whatever owner code the popup
			// supplied.
			switch (folderModel.Owner.Value.OwnerType.Value.Value)
			{
				case OwnerTypeDataContract.USER :
					folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case OwnerTypeDataContract.COMPANY :
					folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
				default :
					// None other owner types supported at the moment
					break;
			}
			
			// A fresh GUID is the folder code, so saving the same search twice creates two
			// distinct folders rather than overwriting one.
			folderModel.FolderCode.Value = System.Guid.NewGuid().ToString();
			folderModel.ScreenCode.Value = this.ScreenCode;
			folderModel.FolderType.Value = FolderTypeDataContract.NORMAL;

			// When no label was entered, the name doubles as the label, so the folder always has
			// something to display.
			folderModel.Label.Value = !folderModel.Label.HasValue ? folderModel.Name.Value : folderModel.Label.Value;

			//
			// Create the arguments model with arguments from URL.
			//
			// strip away the arguments from the url
			List<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
			// With no URL arguments the Arguments node is left unset, which AddExtraFolders later
			// reads as HasValue false and passes null arguments to the toolbar.
			if (arguments != null)
			{
				folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach (MVCViewArgument viewArg in arguments)
				{
					FolderArgumentModel argModelNotInList = new FolderArgumentModel();
					argModelNotInList.Name.Value = viewArg.Name;
					// Each argument value is cast through object to StringValueWrapper; an
					// argument of any other wrapper type throws an InvalidCastException here,
					// after the owner and code are already set but before Persist.
					argModelNotInList.Value.Value = ((StringValueWrapper)(object)viewArg.Value).Value;
					FolderArgumentModelValueNode argModelNode = new FolderArgumentModelValueNode(argModelNotInList);
					folderModel.Arguments.Value.AddChildNode(argModelNode);
				}
			}
			
			// Persist it once
			folderModel.Persist();
			
			//
			// Show a message to the user.
			//
			AddMessageToPanel(MessageType.SUCCESS, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
			
			//
			// Init the widgets.
			//
			InitializeFolderWidgets();
			
			//
			// Create the extra folders node if it doesn't exist yet.
			//
			if (!this.Model.ExtraFolders.HasValue)
			{
				// ExtraFolders lives on the model, so folders saved earlier in the session stay
				// listed; it is created only on the first save.
				this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}

			this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
			// InitializeFolderWidgets rebuilt both widgets with only the standard folders, so
			// every extra folder, including the new one, must be added again before rendering.
			AddExtraFolders();
			
			// Both widgets are written straight to the response stream; their order here is the
			// order the client receives the markup.
			using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				// redraw the widget
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}
			
			// We have no content. We use the javascript functions instead to build the result. 			
			return new EmptyResult();
		}
		
		/// <summary> Adds the extra folders to the folder widgets. </summary>	
		private void AddExtraFolders()
		{
			//
			// Add all the custom folders also
			//
			if (this.Model.ExtraFolders.HasValue)
			{
				// This initial value is always overwritten inside the loop; it only matters if the
				// loop body changes.
				bool addFolderAsEditable = true;

				foreach (FolderModelValueNode nodeExtraFolder in this.Model.ExtraFolders.Value)
				{
					// Null arguments are passed when the folder stored none, so the toolbar folder
					// carries no URL arguments.
					FolderArgumentCUDListDataContract extraFolderArguments = nodeExtraFolder.Value.Arguments.HasValue ?  CommonModelsAdapter.TransformToCUDList(nodeExtraFolder.Value.Arguments) : null;
					// && binds tighter than ||, so every USER folder is editable, while a COMPANY
					// folder is editable only for the user who created it; all other owner types
					// are read-only.
					if (nodeExtraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.USER 
					    || nodeExtraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.COMPANY && nodeExtraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)
					{
						addFolderAsEditable = true;
					}
					else
					{
						addFolderAsEditable = false;
					}
					
					// The same folder goes into both the perspective toolbar and the folder link
					// box, so the two lists stay in the same order.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(nodeExtraFolder.Value.Name.Value, 
						nodeExtraFolder.Value.FolderCode.Value, extraFolderArguments);
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(nodeExtraFolder.Value.Name.Value, 
						nodeExtraFolder.Value.FolderCode.Value, addFolderAsEditable);
					
				}
			}
		}
		
		/// <summary> Gets the action name of the current perspective. </summary>	
		protected virtual string GetCurrentActionName()
		{
			// The returned names must match the strings in GetCurrentPerspective and
			// GetDefaultSearchOrderByFolder, since folder names round-trip through them.
			switch (this.Model.CurrentPerspective)
			{
				case CategoriesGroupsManagementPerspectiveEnum.LastModified:
					return "LastModified";
				case CategoriesGroupsManagementPerspectiveEnum.All:
					return "All";
				case CategoriesGroupsManagementPerspectiveEnum.Active:
					return "Active";
				case CategoriesGroupsManagementPerspectiveEnum.Inactive:
					return "Inactive";
				default:
					// nothing
					break;
			}
			// A perspective outside the four known values yields null rather than an action name,
			// so callers must handle null.
			return null;
		}
		
		/// <summary> Gets the perspective of a folder. </summary>
		/// <param name= "folderName" > the name. </param>	
		private CategoriesGroupsManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return CategoriesGroupsManagementPerspectiveEnum.LastModified;
				case "All":
					return CategoriesGroupsManagementPerspectiveEnum.All;
				case "Active":
					return CategoriesGroupsManagementPerspectiveEnum.Active;
				case "Inactive":
					return CategoriesGroupsManagementPerspectiveEnum.Inactive;
			}
			// Unknown or null folder names, such as custom folder names, fall back to
			// LastModified, matching the toolbar's DefaultSelectedFolderName.
			return CategoriesGroupsManagementPerspectiveEnum.LastModified;
		}
		
		/// <summary> Gets the default search order by folder. </summary>
		/// <param name="folderName"> The name of the folder. </param>
		/// <returns> The default search order by folder. </returns>	
		private CategoriesGroupsSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return CategoriesGroupsSearchOrderParamDataContract.LAST_MODIFIED_DATE;
				case "All":
				case "Active":
				case "Inactive":
					return CategoriesGroupsSearchOrderParamDataContract.NAME;
			}
			// Unknown names sort by last-modified date, consistent with the LastModified fallback
			// perspective; only All, Active and Inactive sort by name.
			return CategoriesGroupsSearchOrderParamDataContract.LAST_MODIFIED_DATE;
		}
		
		/// <summary> Initialize folder widgets. </summary>	
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		
		/// <summary> Refresh folder widget. </summary>
		/// <param name="folderName"> Name of the folder. </param>	
		private void RefreshFolderWidget(string folderName)
		{
			// Reinitializing discards previously added folders, so AddExtraFolders must follow or
			// saved folders vanish from the toolbar.
			InitializeFolderWidgets();
				
			//
			// Rendering
			//
			AddExtraFolders();
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			// Kept equal to the GetCurrentPerspective fallback so the default selection and the
			// default perspective agree.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			
			// add the arguments of the selected folder
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());
			
			using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}
		
		/// <summary> Folder internal. </summary>
		/// <returns> The script that is going to be executed on the client. </returns>	
		protected virtual ActionResult FolderInternal()
		{
			// We get the folder model from the string that the server received.
			// It could either be a standard folder or a custom folder.
			this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
			 
			// Get the advanced search values from the folder
			SetSelectedFolderAdvancedSearchParameters();

			//
			// In case no folder is selected or the selected folder is a normal one, apply the reset operation.
			// Reset operation must be done before executing the query.
			//
			if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.NORMAL)
			{
				// For standard folders, or when no folder resolves, management state is reset with
				// true, unlike the reset-search action which passes false; this must run before
				// the query executes.
				ResetManagement(true);
			}
			
			//
			// In case the selected is custom, set the reset values for the
			// custom folder panels.
			//
			if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CUSTOM)
			{
				// Custom folders skip the normal reset and only reset their own panels. A folder
				// of any other type gets neither reset.
				ResetCustomFolderManagement();
			}	

			// No content; javascript functions will be applied
			return new EmptyResult();
		}
	}
}
