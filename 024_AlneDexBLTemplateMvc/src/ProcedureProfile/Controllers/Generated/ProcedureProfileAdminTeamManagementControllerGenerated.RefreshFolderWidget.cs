/*
 * Handles folder selection and deletion for a team management screen, and writes folder widgets
 * straight into the HTTP response. FolderInternal looks up the requested folder among the model's
 * ExtraFolders, copies that folder's stored arguments into the search criteria, then resets either
 * the whole management view or only custom-folder management, depending on the folder type.
 * DeleteFolderInternal removes a matching extra folder, deletes it, posts a message and re-renders
 * the folders box. Both actions return EmptyResult.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Navigator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
	{
		/// <summary>
		/// Rebuilds the perspective folders element and extra folders, sets which folder is
		/// selected, then renders the element into the response output.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();

			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
			// The selected folder gets the query arguments of the current request URL, so the
			// rendered selection carries the same arguments.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

		protected virtual ActionResult FolderInternal()
		{
			// GetSelectedFolder yields null when no extra folder matches both the name and the
			// code.
			this.Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			this.SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or one with the default folder type resets the full management
            // state. A Custom folder resets only custom-folder management. Any other type leaves
            // the state unchanged.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == default(FolderTypeDataContract))
            {
                ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
		    {
		        ResetCustomFolderManagement();
		    }
            
			return new EmptyResult();
		}	
		
		

		protected virtual ActionResult DeleteFolderInternal()
		{
			// Both code and name must be present. Otherwise nothing is deleted and no message is
			// shown.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// Matching ignores case under the current culture, unlike the exact comparison in
				// GetSelectedFolder. SingleOrDefault throws if more than one folder matches.
				FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (folder != null && folder.HasValue)
				{
					// The folder is briefly made the selection so that it can be removed from
					// ExtraFolders and deleted. The selection is then cleared.
					this.Model.SelectedFolder.Value = folder.Value;
					this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);

					this.Model.SelectedFolder.Value.Delete();
					this.Model.SelectedFolder.Value = null;

					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.OK, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));

                    // FolderFolderName falls back to the current perspective before the reset.
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();

                    ResetManagement(true);

                    // Only the folders box is rendered back into the response.
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                         _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
				}
				else
				{
					this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
				}
			}

			return new EmptyResult();
		}


		#region Generated

		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// Criteria are rebuilt when absent or when model storage is enabled, so the folder's
			// arguments start from fresh criteria.
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new ProcedureTeamIndexedSearchAllQueryParametersModel();
			}
			if (!this.Model.SelectedFolder.HasValue)
			{
				return;
			}
			if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
			{
				return;
			}
			// Each argument is matched by name, ignoring case. Unknown names are ignored, and a
			// repeated name overwrites the earlier value. For example, Name "reference" with Value
			// "X1" sets Reference to "X1".
			foreach (FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// bool.Parse accepts only "true" or "false", ignoring case and surrounding
					// whitespace. Any other value throws FormatException.
					this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
				}
				if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.Reference.Value = argument.Value.Value.Value;
				}
				if (argument.Value.Name.Value.Equals("ProcedureUniqueName", StringComparison.CurrentCultureIgnoreCase))
				{
					this.Model.SearchCriteria.Value.ProcedureUniqueName.Value = argument.Value.Value.Value;
				}

			}
		}


		/// <summary>
		/// Returns null when there are no extra folders or no folder matches. The name comparison
		/// is exact, and SingleOrDefault throws if several folders match.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			// ExtraFolders
			FolderModel folderModel = null;
			if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				var folders = this.Model.ExtraFolders.Value;
				var folder = folders.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if (folder != null)
				{
					folderModel = folder.Value;
				}
			}
			return folderModel;
		}
		#endregion Generated
	}
}
