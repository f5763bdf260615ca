/*
 * Drives the folder widgets of the evaluation team management screen. It fills the perspective tab
 * strip and the folders box from the model's extra folders, maps folder names to a perspective and
 * a default sort order, and handles requests to select or delete a folder. FolderInternal loads
 * the chosen folder and copies its stored arguments into the search criteria. It then resets the
 * standard or the custom-folder management. DeleteFolderInternal removes a matching folder,
 * deletes it, falls back to the LastModified perspective and re-renders the folders box, while
 * RefreshFolderWidget rebuilds both widgets and writes the tab strip straight into the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

using Fenlalio.CommonLibrary.Common.DataTransferObjects.Instance;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Instance;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Messages;


using AlneDex.EvaluationManagement.Mvc.Teams.Models;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
	/// <summary>
	/// Base class for EvaluationTeamManagementController. Use that class (not this one) for all your logic and customization
	/// </summary>
	public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>{
		#region Private Method
		/// <summary>
		/// Each extra folder becomes a tab carrying its arguments and a link in the folders box.
		/// The link is selected for public folders, and for private folders only when the current
		/// user created them. For example, a private folder created by another user gets an
		/// unselected link.
		/// </summary>
		private void AddExtraFolders(){
			if (Model.ExtraFolders.HasValue){
				// The starting value is overwritten on every pass, so it only matters if the loop
				// runs.
				bool isSelected = true;
			
				foreach (var folder in Model.ExtraFolders.Value){
				// Folders without arguments pass null to the tab instead of an empty list.
				var folderArguments = folder.Value.Arguments.HasValue ? folder.Value.Arguments.TransformToCUDList() : null;
				isSelected = folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Public || (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Private && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, isSelected);
				}
			}
		}
		/// <summary>
		/// Only the LastModified perspective has an action name; any other value yields null.
		/// </summary>
		protected virtual string GetCurrentActionName(){
			switch (Model.CurrentPerspective) {
				case EvaluationTeamManagementPerspectiveEnum.LastModified: return "LastModified";
			}
			return null;
		}
		
		/// <summary>
		/// Every name, including empty or unknown ones, resolves to LastModified.
		/// </summary>
		private EvaluationTeamManagementPerspectiveEnum GetCurrentPerspective(string folderName){
			switch(folderName){
				case "LastModified":return EvaluationTeamManagementPerspectiveEnum.LastModified;
			}
			return EvaluationTeamManagementPerspectiveEnum.LastModified;
		}
		
		/// <summary>
		/// As with the perspective, any folder name falls back to ordering by LastModified.
		/// </summary>
		private EvaluationTeamSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName){
			switch(folderName){
				case "LastModified":return EvaluationTeamSearchOrderParamDataContract.LastModified;
			}
			return EvaluationTeamSearchOrderParamDataContract.LastModified;
		}
		
		#endregion Private Methods
		#region Protected Methods
		
		private void InitializeFolderWidgets(){
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		/// <summary>
		/// Both widgets are reinitialized before the extra folders are re-added, so the rendered
		/// tabs match the model's current folder list.
		/// </summary>
		private void RefreshFolderWidget(string folderName){
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// The selected tab's arguments are taken from the current request URL.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using(HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)){
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}
		
		protected virtual ActionResult FolderInternal(){
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			// The folder's stored arguments are copied into the search criteria before either
			// reset runs.
			SetSelectedFolderAdvancedSearchParameters();
			// A missing or Standard folder triggers ResetManagement(true), a Custom folder
			// triggers ResetCustomFolderManagement, and any other folder type gets no reset.
			if (Model.SelectedFolder.Value == null || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Standard){
				ResetManagement(true);
			}
			else{
				if(Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom){
					ResetCustomFolderManagement();
				}
			}
			return new EmptyResult();
		}
		protected virtual ActionResult DeleteFolderInternal(){
			// If either the code or the name is empty, nothing is deleted and no message is shown.
			if(!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName)){
				// Name and code are both matched ignoring case, and SingleOrDefault throws if more
				// than one folder matches.
				FolderModelValueNode deleteFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (deleteFolder != null && deleteFolder.HasValue){
					// The folder goes through SelectedFolder so one reference is removed from the
					// list, deleted and then cleared.
					Model.SelectedFolder.Value = deleteFolder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// With an empty name, the perspective resolves to LastModified, so the enum's
					// ToString gives "LastModified" as the new folder name.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					using (HtmlTextWriter writer = CreateHtmlTextWriter()){
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
					}
				}	
				else{
					AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));	
				}
			}
			return new EmptyResult();
		}
		protected virtual void SetSelectedFolderAdvancedSearchParameters(){
			// Criteria start fresh when absent or when model storage is enabled, so values from a
			// previous folder do not carry over.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled){
				Model.SearchCriteria.Value = new EvaluationTeamSearchQueryParametersModel();
			}
			if (Model.SelectedFolder.Value == null) {
				return;
			}
			if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) {
				return;
			}
			// Only the three recognized argument names are applied, matched ignoring case. A
			// repeated name keeps its last value.
			foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value){
				if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)){
					// bool.Parse accepts only "true" or "false", ignoring case, and throws a
					// FormatException for any other stored value.
					Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
				}
				if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)){
					Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
				}
				if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase)){
					Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
				}
			}
		}
		
		#endregion Protected Methods
	
	}
}
