/*
 * Serves the ajax actions of a management screen: quick and advanced search, showing or hiding the
 * advanced panel, switching the paging style, resetting the search and saving the current search
 * as a folder. The two search actions share one path: reset paging to the first page, validate,
 * run the search, rebuild the fields, refresh the grid at page 0, adjust the titles and write the
 * partial output. Each action returns EmptyResult, so the ajax response holds only what the write,
 * refresh and render calls emit. Saved folders are kept in Model.ExtraFolders, and AddExtraFolders
 * feeds them into both folder widgets.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Tasks;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Bases;
using Fenlalio.CommonLibrary.Services.Contracts.Permissions;
using Fenlalio.CommonLibrary.Services.Contracts.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Queries;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Class which represents the Controller for the Manage Procedure Documents Catalog screen in BLTemplate
	/// </summary>
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
	{
		/// <summary>
		/// QuickSearch ajax method
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// Paging restarts at page 0 covering rows 1 to the configured page size; for example a
			// DefaultGridPageSize of "20" gives EndIndex 20. int.Parse throws if the setting is
			// missing or not numeric.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// On failure only the minimum-characters error is added, but the paging values above
			// have already been changed on the model.
			if(!ValidateSearchModel())
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}

			//perform search
			PerformSearch(false);
			// The fields are initialized only after PerformSearch, so they reflect the new results
			// before the grid and titles are written.
			InitializeFieldsPartial();

			//reload grid
			RefreshMatchingResultsGrid(0);

			// The advanced title is cleared so that only the quick search title is shown.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The title is built from its current text plus the search words, so a title "Results"
			// with words abc becomes "Results 'abc' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();

			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// AdvancedSearch ajax method.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Same steps as the quick search, except the advanced parameters stay displayed and
			// the same minimum-characters message is used on failure.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if(!ValidateSearchModel())
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}

			//perform search
			PerformSearch(false);
			InitializeFieldsPartial();

			//reload grid
			RefreshMatchingResultsGrid(0);

			// Only the quick search title is cleared; the advanced title keeps its text.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();

			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// ToggleAdvancedSearch ajax method.
		///  Toggles the advanced search visibility
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A true value becomes false and false becomes true; a null value stays null.
			Model.DisplayAdvancedParams.Value = (Model.DisplayAdvancedParams.Value != null ? !Model.DisplayAdvancedParams.Value : new bool?());
			// The widget is rebuilt first so that the new ShowAdvancedSearch flag is applied to
			// the instance that WriteSearchWidget renders.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

			WriteSearchWidget();

			return new EmptyResult();
		}

		/// <summary>
		/// ChangePagingStyle ajax method
		///  Switches the paging style
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// Style 0 switches to 1; any other value, including null, switches to 0. The page is
			// reset to 0 before the grid is redrawn.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
				Model.CurrentPagingStyle.Value = 1;
			else
				Model.CurrentPagingStyle.Value = 0;

			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		/// <summary>
		/// ResetSearchAjax ajax method<br />
		///  Resets the search criteria and the management screen
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// The criteria are replaced with an empty instance when none exist or model storage is
			// enabled; otherwise the existing criteria object is kept before ResetManagement runs.
			if((Model.SearchCriteria.Value == null) || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryParametersModel();
			}

			ResetManagement(false);

			return new EmptyResult();
		}

		/// <summary>
		/// SaveSearchAjax ajax method<br />
		///  Saves the search into a folder
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			// Reads the folder data posted from the save-search popup, stored under
			// SaveSearchAjaxPopupModelKey.
			var saveSearchModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(SaveSearchAjaxPopupModelKey);
			var newFolder = saveSearchModel.NewFolder.Value;
			// A User owner gets the current user's code and an Entity owner gets the current
			// company code; other owner types keep whatever code they already had.
			switch(newFolder.Owner.Value.OwnerType.Value.Value)
			{	
				case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Entity:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}
			// A fresh GUID string gives every saved folder a distinct code.
			newFolder.FolderCode.Value = Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = ScreenCode;
			newFolder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.PerspectiveFolder;
			// When no label is given, the folder name is used as its label.
			newFolder.Label.Value = (newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value);

			// The current URL's arguments are copied into the folder so that the search can be
			// reproduced. Each value is cast to StringValueWrapper, and the cast throws for any
			// other type.
			var urlArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
			if (urlArguments != null)
			{
				newFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
				foreach (var urlArgument in urlArguments)
				{
					Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
					folderArgument.Name.Value = urlArgument.Name;
					folderArgument.Value.Value = ((StringValueWrapper)urlArgument.Value).Value;
					var folderArgumentValue = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgument);
					newFolder.Arguments.Value.AddChildNode(folderArgumentValue);
				}
			}

			// The folder is persisted before the success message and the widget rebuild, so the
			// message is only added when Persist returns normally.
			newFolder.Persist();

			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Normal, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

			InitializeFolderWidgets();

			//add created folder to extra folders
			if (!Model.ExtraFolders.HasValue)
			{
				// ExtraFolders is created on first use and then accumulates every folder saved
				// through this action.
				Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(newFolder));
			//add extra folders to folder widget
			AddExtraFolders();
			// Both widgets are rendered straight into the response stream, and the writer is
			// disposed when the block ends.
			using (var htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Each extra folder is added to the top folder widget with its arguments, and to the
		/// folder box as a link. The link is removable for User-owned folders and for Entity
		/// folders created by the current user; otherwise it is not.
		/// </summary>
		private void AddExtraFolders()
		{
			//add extra folders to folder widget
			if (Model.ExtraFolders.HasValue)
			{
				bool shouldRemove = true;
				foreach (var extraFolder in Model.ExtraFolders.Value)
				{
					// Folders without arguments pass null instead of a converted list.
					var arguments = ((extraFolder.Value.Arguments.HasValue) ? (Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments)) : null);
					if((extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User || (extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Entity && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)))
					{
						shouldRemove = true;
					}
					else
					{
						shouldRemove = false;
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, arguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, shouldRemove);
				}
			}
		}

		/// <summary>
		/// Maps the current perspective to the name of its action; any other perspective value
		/// yields null.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch (Model.CurrentPerspective)
			{
				case ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs:
					return "LastModifiedProcedureDocumentsCatalogs";
				case ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs:
					return "AllProcedureDocumentsCatalogs";
			}
			return null;
		}

		/// <summary>
		/// Inverse of GetCurrentActionName. Unknown names, null included, fall back to the
		/// LastModified perspective.
		/// </summary>
		private ProcedureDocumentsCatalogManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModifiedProcedureDocumentsCatalogs":
					return ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs;
				case "AllProcedureDocumentsCatalogs":
					return ProcedureDocumentsCatalogManagementPerspectiveEnum.AllProcedureDocumentsCatalogs;
				default:
					return ProcedureDocumentsCatalogManagementPerspectiveEnum.LastModifiedProcedureDocumentsCatalogs;
			}
		}
	}
}
