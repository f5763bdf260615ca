/*
 * Manages terms-of-use records grouped into folders in the administration area. It deletes a user
 * folder, copies a saved folder's arguments into the search criteria, and resets paging and reruns
 * the standard or custom search when the folder changes. These paths share the model's
 * SelectedFolder, SearchCriteria and paging fields and the FolderFolderName value. They send
 * output by rendering a widget or cell to an HtmlTextWriter, not by returning a view.
 * ResetManagement writes to SearchCriteria without a null check, and
 * SetSelectedFolderAdvancedSearchParameters is the code that creates SearchCriteria when it is
 * missing.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web.UI;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Declarations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Services.Community.Contracts.Administration;
	using Newtonsoft.Json;

	public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
	{
		/// <summary/>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1 = null;
	
		/// <summary/>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
	
		/// <summary/>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
	
		/// <summary/>
		public override bool ModelStorageEnabled
		{
			get
			{
				// Because this is false, SetSelectedFolderAdvancedSearchParameters keeps an
				// existing SearchCriteria instead of replacing it, and ResetManagement leaves
				// DisplayAdvancedParams as it is.
				return false;
			}
		}
	
		/// <summary/>
		protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
		{
			// Both the folder code and the folder name are required; if either is empty, no
			// message is added and an empty result is returned.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// Name and code are compared ignoring case. SingleOrDefault throws if more than
				// one folder matches both.
				FolderModelValueNode _t_folderToDelete = Model.ExtraFolders.Value.SingleOrDefault((folder) => (folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase)));
				if (_t_folderToDelete != null && _t_folderToDelete.HasValue)
				{
					// The folder is held in SelectedFolder while it is removed from the list and
					// deleted. It is then cleared so later steps do not use a deleted folder.
					Model.SelectedFolder.Value = _t_folderToDelete.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// After a deletion the view switches to the perspective returned for an empty
					// folder name, and ResetManagement reloads the grid for that perspective.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					using (HtmlTextWriter _t_parentWriter = CreateHtmlTextWriter())
					{
						// Rendering the folder link box again drops the deleted folder from the
						// output, since the action itself returns an EmptyResult.
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(_t_parentWriter);
					}
				}
				else
				{
					AddMessageToPanel(MessageType.Warning, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new EmptyResult();
		}
	
		/// <summary/>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// With storage disabled, criteria are created only when missing, so values left by an
			// earlier folder stay unless an argument below overwrites them.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new TermsOfUseSearchQueryParametersModel();
			}
			if (Model.SelectedFolder.HasValue)
			{
				if (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
				{
					// Each argument is matched by name, ignoring case. Unknown names are ignored,
					// and a later argument with the same name overwrites an earlier one.
					foreach (FolderArgumentModelValueNode _t_argument in Model.SelectedFolder.Value.Arguments.Value)
					{
						if (_t_argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
						{
							// bool.Parse, Enum.Parse and int.Parse throw on malformed text: "True"
							// parses, but "yes" throws.
							Model.DisplayAdvancedParams.Value = bool.Parse(_t_argument.Value.Value.Value);
						}
						if (_t_argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
						{
							Model.SearchCriteria.Value.AllWords2Search.Value = _t_argument.Value.Value.Value;
						}
						if (_t_argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
						{
							Model.SearchCriteria.Value.Name.Value = _t_argument.Value.Value.Value;
						}
						if (_t_argument.Value.Name.Value.Equals("Target", StringComparison.CurrentCultureIgnoreCase))
						{
							Model.SearchCriteria.Value.Target.Value = ((TargetTypesDataContract)Enum.Parse(typeof(TargetTypesDataContract), _t_argument.Value.Value.Value));
						}
						if (_t_argument.Value.Name.Value.Equals("PublishedVersion", StringComparison.CurrentCultureIgnoreCase))
						{
							Model.SearchCriteria.Value.PublishedVersion.Value = int.Parse(_t_argument.Value.Value.Value);
						}
						if (_t_argument.Value.Name.Value.Equals("PublicationDateFrom", StringComparison.CurrentCultureIgnoreCase))
						{
							DateTime _t_publicationDateFrom = default(DateTime);
							// The date is read with TryParse under the current culture, so an
							// unreadable date is skipped rather than throwing.
							if (DateTime.TryParse(_t_argument.Value.Value.Value, out _t_publicationDateFrom))
							{
								Model.SearchCriteria.Value.PublicationDateFrom.Value = _t_publicationDateFrom;
							}
						}
					}
				}
			}
		}
	
		/// <summary/>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel _t_retVal = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				// Unlike the lookup in DeleteFolderInternal, name and code are compared
				// case-sensitively. The result is null when there are no extra folders or no
				// match.
				FolderModelValueNode _t_searchFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
				if (_t_searchFolder != null)
				{
					_t_retVal = _t_searchFolder.Value;
				}
			}
			return _t_retVal;
		}
	
		/// <summary/>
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
			// SearchCriteria must already be non-null here.
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			// Paging goes back to the first page: with DefaultGridPageSize set to "20", rows 1 to
			// 20. int.Parse throws if the setting is missing or not numeric.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}
			// The middle cell is initialised before the title is set, and the null check covers
			// the case where the title span was not created.
			InitializeMainTableRowMiddleCell1Element();
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue)
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
				{
					// A folder that has an owner shows its label in upper case as the grid title.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
				}
			}
			using (HtmlTextWriter _t_parentWriter = CreateHtmlTextWriter())
			{
				WriteCell(_t_parentWriter, _tblMainTableTrRowMiddleTdCell1);
			}
		}
	
		/// <summary/>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Previous custom results are replaced with an empty set before the custom search
			// runs.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			// This line sets the title span with no null check, unlike ResetManagement.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}
	}
}
