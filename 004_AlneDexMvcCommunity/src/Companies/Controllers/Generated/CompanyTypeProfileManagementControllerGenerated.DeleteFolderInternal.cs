/*
 * Deletes one of the model's extra folders, then rebuilds the grid state around the folder named
 * in FolderFolderName. DeleteFolderInternal matches the folder by name and code ignoring case,
 * removes and deletes it, posts a panel message and sets FolderFolderName from the current
 * perspective. It then calls ResetManagement, which resets paging, reruns the search and rewrites
 * the middle cell, and finally renders the folders box. SetSelectedFolderAdvancedSearchParameters
 * copies the selected folder's stored arguments into the search criteria, and
 * ResetCustomFolderManagement resets the custom query grid.
 */
#pragma warning disable 1591
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	
	
	/// <summary>
	/// CompanyTypeProfileManagementControllerGenerated
	/// </summary>
	public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementModel>
	{
		
		
		
		
		
		
		
		
		/// <summary>
		/// Every path returns an EmptyResult, so the output is the panel message and whatever is
		/// written to the HTML writers. Both the folder code and the folder name must be non-empty.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
		{
			// validate code and param
			if ((string.IsNullOrEmpty(DeleteFolderFolderCode) || string.IsNullOrEmpty(DeleteFolderFolderName)))
			{
				return new System.Web.Mvc.EmptyResult();
			}
			// SingleOrDefault gives null when nothing matches and throws if two folders match both
			// name and code.
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderNode = Model.ExtraFolders.Value.SingleOrDefault(
				folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase)
					&& folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase));
			if ((folderNode == null) || (!folderNode.HasValue))
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				return new System.Web.Mvc.EmptyResult();
			}
			// The folder passes through SelectedFolder to be removed and deleted. Clearing it
			// afterwards keeps ResetManagement from using the deleted folder as the selection for
			// the grid title.
			Model.SelectedFolder.Value = folderNode.Value;
			Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
			//delete folder
			Model.SelectedFolder.Value.Delete();
			Model.SelectedFolder.Value = null;
			// display message
			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
			// ResetManagement reads FolderFolderName for its ordering, perspective and widget
			// refresh, so it must be set first.
			FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
			ResetManagement(true);
			// rendering
			using (var writer = CreateHtmlTextWriter())
			{
				// Only the folders box is rendered here, because ResetManagement has already
				// written the middle cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Argument names are matched ignoring case, and arguments with other names are ignored.
		/// </summary>
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// With model storage enabled, the criteria start fresh, so only the folder's arguments
			// are applied.
			if (((this.Model.SearchCriteria.Value == null) || this.ModelStorageEnabled))
			{
				this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel();
			}
			if ((!this.Model.SelectedFolder.HasValue))
			{
				return;
			}
			if (((!this.Model.SelectedFolder.Value.Arguments.HasValue 
						|| (this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0))))
			{
				return;
			}
			foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
				{
					// bool.Parse accepts "true" or "false" in any case and throws FormatException
					// on anything else.
					this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
				}
				
				if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}
				
				if (argument.Value.Name.Value.Equals("Reference", System.StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Reference.Value = argument.Value.Value.Value;
				}
				
				if (argument.Value.Name.Value.Equals("Name", System.StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
				}
				
				if (argument.Value.Name.Value.Equals("State", System.StringComparison.CurrentCultureIgnoreCase))
				{
					// Enum.Parse here is case-sensitive and throws ArgumentException for a name
					// that is not a BaseStateDataContract member.
					this.Model.SearchCriteria.Value.State.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), argument.Value.Value.Value)));
				}
				
			}
		}
		
		/// <summary>
		/// Unlike the lookup in DeleteFolderInternal, this match is exact and case-sensitive. It
		/// returns null when there are no extra folders or no match, and throws on duplicate
		/// matches.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
			if ((Model.ExtraFolders.HasValue && (Model.ExtraFolders.Value.ChildNodesCount > 0)))
			{
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode valueNode = Model.ExtraFolders.Value.SingleOrDefault(
					f => (f.Value.Name.Value == folderName) 
						&& ((string)f.Value.FolderCode == folderCode));
				if (valueNode != null)
				{
					selectedFolder = valueNode.Value;
				}
				
			}
			return selectedFolder;
		}
		
		/// <summary>
		/// Passing true also resets the perspective and refreshes the folder widget for
		/// FolderFolderName.
		/// </summary>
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
			// int.Parse throws if DefaultGridPageSize is missing or not numeric. With a value of
			// 20, the first page covers rows 1 to 20.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// The flag is set back to false after the search, so this reset does not count as a
			// user-run search.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}
			InitializeMainTableRowMiddleCell1Element();
			// The grid title is replaced only when the selected folder has an owner and the title
			// span exists.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			
			using (var writer = CreateHtmlTextWriter())
			{
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// This mirrors ResetManagement for the custom query grid, but always updates the
		/// perspective and uses a fixed title.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Results are emptied before PerformCustomSearch so that rows from the previous query
			// are not kept.
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}
	}
}
#pragma warning restore 1591
