/*
 * Handles the contract notice management search screen: quick and advanced AJAX searches, toggling
 * the advanced panel, switching paging style, resetting criteria, and saving the current URL
 * arguments as a persisted folder. These actions share state through the Model (paging fields,
 * DisplayAdvancedParams, SearchCriteria, ExtraFolders) and through element fields built by the
 * Initialize methods. The AJAX actions return EmptyResult, because their output goes out through
 * the Write and Refresh helpers or is rendered straight into the response writer. Only
 * AdvancedSearchAjax2Internal and IndexInternal return a full view.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Security;
using System;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Messages;
using System.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		//ActionMethods
		
		public ActionResult AdvancedSearchAjax2() {
			
			// The parameterless action forwards to the full overload with the Default perspective
			// and every other argument null.
			return AdvancedSearchAjax2(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Default,
				null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null);
			
		}
		
		/// <summary>
		/// Builds the elements and view actions and renders the view with the current Model,
		/// without calling InitModel.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjax2Internal()
         {
		 
			// Initialize elements
			InitializeElements();
			// Initialize Actions
			InitializeViewActions();
			// Configure Elements
			//Do Nothing
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook; derived controllers override it to act on bound arguments.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjax2BoundArguments()
         {
		}
        protected virtual ActionResult IndexInternal()
        {
            // Initialize Model
            InitModel();
            // Initialize elements
            InitializeElements();
            // Unlike AdvancedSearchAjax2Internal, this first runs InitModel and then clears the
            // title fields before rendering.
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
		

		
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
            // Every search starts again at the first page. StartIndex is 1 and EndIndex is the
            // configured page size, so a DefaultGridPageSize of "20" gives rows 1 to 20. int.Parse
            // throws if the setting is missing or not numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// When validation fails, the error names the minimum character count and nothing is
			// redrawn, though the paging fields have already been reset.
			if( !ValidateSearchModel() )
			{
				AddMessageToPanel(MessageType.ERROR, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			PerformSearch(false);

			//Update Partial
			InitializeFieldsPartial();
			
			RefreshMatchingResultsGrid(0);
			
			
            // Clears the advanced title and appends the search words to the quick title's current
            // text. For example, "Search" with AllWords2Search "road" becomes "Search 'road' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =  new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");

            UpdateSearchWidget();
			
			
			WriteFieldsPartial();

			return new EmptyResult();
		}

        protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Same flow as the quick search, but it marks the advanced panel as shown and clears
			// only the quick title.
			Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if( !ValidateSearchModel() )
			{
				AddMessageToPanel(MessageType.ERROR, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			PerformSearch(false);

			//Update Partial
			InitializeFieldsPartial();
			
			RefreshMatchingResultsGrid(0);
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

			UpdateSearchWidget();
			
			
			WriteFieldsPartial();

			return new EmptyResult();
		}

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// The widget is rebuilt after the flag flips, so ShowAdvancedSearch matches the new
			// state before it is written.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
			WriteSearchWidget();
			return new EmptyResult();
		}

		protected virtual ActionResult ChangePagingStyleInternal()
		{
			 Model.PageNumber.Value = 0;
            // Switches between styles 0 and 1; any other value falls to 0. The grid is then
            // redrawn at page 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
		}

		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// The criteria are replaced with an empty instance when they are missing or when model
			// storage is enabled; otherwise the existing object is kept and passed on to
			// ResetManagement.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryParametersModel();
			}

			ResetManagement(false);

			return new EmptyResult();
		}

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			// Reads the folder the user entered in the save-search popup, stored under
			// SaveSearchAjaxPopupModelKey.
			var editModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			FolderModel folderModel = editModel.NewFolder.Value;
			// USER and COMPANY owners take their code from the current user context; other owner
			// types keep whatever code they already have.
			switch(folderModel.Owner.Value.OwnerType.Value.Value)
			{
				case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.USER :
					folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.COMPANY :
					folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}
			
			// A fresh GUID identifies the folder. A label left unset falls back to the folder
			// name.
			folderModel.FolderCode.Value = Guid.NewGuid().ToString();
			folderModel.ScreenCode.Value = ScreenCode;
			folderModel.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.SCREENINSTANCEFOLDER;
			folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;

			// Each URL argument is copied as a name/value pair, and its value is cast to
			// StringValueWrapper. When there are no arguments, Arguments is left untouched.
			var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			if (arguments != null)
			{
				folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach (var argument in arguments)
				{
					var folderArgumentModel = new FolderArgumentModel();
					
					folderArgumentModel.Name.Value = argument.Name;
					folderArgumentModel.Value.Value = ((StringValueWrapper) argument.Value).Value;

					var node = new FolderArgumentModelValueNode(folderArgumentModel);
					
					folderModel.Arguments.Value.AddChildNode(node);
				}
			}

			// The folder is persisted before the confirmation message and the widget refresh.
			folderModel.Persist();

			AddMessageToPanel(MessageType.INFO, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));

			InitializeFolderWidgets();

			// ExtraFolders is created on first use, so earlier saved folders in this model stay
			// listed next to the new one.
			if (!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();	
			}
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
			// The folder widgets are rebuilt first, and then every extra folder is added back to
			// them.
			AddExtraFolders();

			// Both folder widgets are written straight to the response output.
			using(var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}
			return new EmptyResult();
		}

		
		/// <summary>
		/// Adds each extra folder to the perspective folder bar and to the folders box. Its
		/// arguments are converted by TransformToCUDList, or passed as null when it has none.
		/// </summary>
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{								
				bool updateVisibility = true;
				foreach(var it in Model.ExtraFolders.Value)
				{
					var folderArguments = it.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(it.Value.Arguments) : null;
					// The visibility flag is recomputed for every folder. USER-owned folders get
					// true, COMPANY-owned folders get true only when the current user created
					// them, and any other owner type gets false.
					if (it.Value.Owner.Value.OwnerType.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.USER)
					{
						updateVisibility = it.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.COMPANY && it.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
					}
					else
					{
						updateVisibility = true;
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(it.Value.Name.Value, it.Value.FolderCode.Value, folderArguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(it.Value.Name.Value, it.Value.FolderCode.Value, updateVisibility);
				}
			}
		}

		protected virtual string GetCurrentActionName()
		{
			// Only the All perspective maps to an action name; every other perspective yields
			// null.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.All:
					return "All";
				default:
					return null;
			}
		}
	}
}
