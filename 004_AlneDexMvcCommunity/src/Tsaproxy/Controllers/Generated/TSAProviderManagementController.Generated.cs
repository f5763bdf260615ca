/*
 * Manages the folder side of the TSA provider management page: deleting an extra folder, loading a
 * saved folder's arguments into the search criteria, finding a folder by name and code, and
 * resetting paging, grid and title after a folder change. DeleteFolderInternal removes and deletes
 * the matched folder, then calls ResetManagement and re-renders the folders box through an HTML
 * writer. Both reset methods set paging to page 0, start index 1 and an end index from the
 * DefaultGridPageSize app setting, run a search and then clear SearchExecuted. All methods read
 * and change the shared Model and the page's element fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using sc = AlneDex.Mvc.Community.Tsaproxy.Controllers.TSAProviderManagementController;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.Querybuilder;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
	{
		#region Functions
		#region Overrideable step Functions
		/// <return type="System.Web.Mvc.ActionResult"></return>
		protected virtual ActionResult DeleteFolderInternal()
		{
			// The folder code and name must both be non-empty; if either is missing nothing
			// changes and no message is added, but an EmptyResult is still returned.
			if (string.IsNullOrEmpty(DeleteFolderFolderCode) == false
			 && string.IsNullOrEmpty(DeleteFolderFolderName) == false)
			{
				// Name and code are both compared ignoring case; SingleOrDefault throws if two
				// folders match.
				var folderNode = Model.ExtraFolders.Value
								.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
												&& folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

				if (folderNode != null && folderNode.HasValue)
				{
					// The match is held in SelectedFolder while it is removed from ExtraFolders
					// and deleted, and is cleared before ResetManagement runs.
					Model.SelectedFolder.Value = folderNode.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

					// Passing an empty string to GetCurrentPerspective gives the folder name that
					// the reset below uses for its perspective and default sort order.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					using (var writer = CreateHtmlTextWriter())
					{
						// The folders box is rendered again so the output no longer lists the
						// deleted folder.
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}
				else
				{
					AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			// Output reaches the client through the HTML writer and the message panel, not through
			// this result.
			return new EmptyResult();
		}
		#endregion Overrideable step Functions

		#region Name based

		/// <return type="System.Void"></return>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// Fresh criteria are created when none exist or when model storage is enabled, so
			// folder arguments are applied to blank criteria rather than the previous search.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new TSAProviderIndexedSearchQueryParametersModel();
			}

			if (Model.SelectedFolder.HasValue == false)
			{
				return;
			}

			if (Model.SelectedFolder.Value.Arguments.HasValue == false || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
			{
				return;
			}

			// Arguments are matched by name ignoring case; unknown names are skipped and a
			// repeated name overwrites the earlier value.
			foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// bool.Parse accepts only "True" or "False" in any case and throws on other
					// text.
					Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
				}

				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("ProviderName", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.ProviderName.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("ServerURL", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.ServerURL.Value = argument.Value.Value.Value;
				}

				if (argument.Value.Name.Value.Equals("TimeStampMode", StringComparison.CurrentCultureIgnoreCase))
				{
					// Enum.Parse matches member names case-sensitively, also accepts numeric text,
					// and throws on anything else.
					Model.SearchCriteria.Value.TimeStampMode.Value = (TimeStampModesDataContract)Enum.Parse(typeof(TimeStampModesDataContract), argument.Value.Value.Value);
				}
			}

		}

		/// <summary>Finds the extra folder with the given name and code</summary>
		/// <return type="Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel"></return>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel selectedFolder = null;

			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				// Unlike DeleteFolderInternal, these comparisons are case-sensitive; null is
				// returned when there are no extra folders or no match.
				var folderNode = Model.ExtraFolders.Value
								.SingleOrDefault(folder => folder.Value.Name.Value == folderName
												&& (string)folder.Value.FolderCode == folderCode);

				if (folderNode != null)
				{
					selectedFolder = folderNode.Value;
				}
			}

			return selectedFolder;
		}

		/// <summary>Resets the search paging, grid and title of the management page</summary>
		/// <return type="System.Void"></return>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (ModelStorageEnabled)
				{
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}

			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the setting is missing or not numeric; with a size of 20 the
			// first page covers rows 1 to 20.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// The flag is cleared after the search, so this reset is not counted as a search the
			// user ran.
			Model.SearchExecuted.Value = false;

			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}

			InitializeMainTableRowMiddleCell1Element();

			// The title is set only when the selected folder has an owner and the title span
			// exists.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}

			using (var writer = CreateHtmlTextWriter())
			{
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>Resets the custom search paging, grid and title of the management page</summary>
		/// <return type="System.Void"></return>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Previous custom results are cleared before the new custom search runs.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			// The title here is always the fixed text, and unlike ResetManagement the span is not
			// checked for null.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}

		#endregion Name based

		#endregion Functions
	}
}
