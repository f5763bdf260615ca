/*
 * Saves the current search as a new folder, writes the refreshed folder widgets back into the
 * response, and handles switching between folders. SaveSearchAjaxInternal fills in the popup's
 * folder (owner, code, screen, type, label and the current URL's arguments) and persists it. It
 * then appends the folder to the model's ExtraFolders list. The folder widgets are then
 * re-initialized, and AddExtraFolders re-adds every extra folder before both widgets render
 * directly into the response. FolderInternal loads the chosen folder and resets either the
 * standard or the custom-folder view, while the name-mapping helpers resolve every folder name to
 * the LastModified perspective and modify-date ordering.
 */
#region Singleton generated class

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Imports

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Drawing.Imaging;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Main.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ClientConfiguration;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts.Diagramming;
    using Fenlalio.CommonLibrary.Services.Contracts.Importing;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ClientData;
    using System.IO.Compression;
    using System.Web.UI.DataVisualization.Charting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Triggers;
    
    #endregion

    #region Controller class

    public abstract partial class EvaluationMatrixManagementControllerGenerated : global::AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
	{
		#region "Buttons"
		/// <summary>
		/// Save search controller.
		/// </summary>
		/// <returns>ActionResult</returns>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
		    // The popup model is fetched by its key and carries the folder the user filled in
		    // through the save-search popup.
		    var popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            // Get folder model
            var folder = popupModel.NewFolder.Value;

            // Set owner depending on picker value
            switch (folder.Owner.Value.OwnerType.Value)
            {
                // User-owned folders get the current user's code and company-owned folders get the
                // current company's code; any other owner type keeps whatever owner code the popup
                // supplied.
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;

                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // Set some mandatory fields
            folder.FolderCode.Value = System.Guid.NewGuid().ToString();
            // Each save gets a fresh GUID string as folder code, so repeated saves create distinct
            // folders; the screen code ties the folder to this screen, and the Standard type makes
            // FolderInternal route it to ResetManagement.
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Standard;

            // Set label, if needed, to name
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

			// Get url arguments
	        var argToAdd = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);

            // Add url arguments
	        if (argToAdd != null)
	        {
                // The argument list is replaced only when the URL yields arguments; if
                // GetUrlArguments returns null, the folder keeps whatever Arguments the popup
                // left.
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach (var arg in argToAdd) {
                    FolderArgumentModel fAM = new FolderArgumentModel();
                    fAM.Name.Value = arg.Name;
                    // The cast assumes each URL argument value is a StringValueWrapper; any other
                    // wrapper type throws InvalidCastException.
                    fAM.Value.Value = ((StringValueWrapper)arg.Value).Value;
                    FolderArgumentModelValueNode fAMNode = new FolderArgumentModelValueNode(fAM);
                    folder.Arguments.Value.AddChildNode(fAMNode);
                }
	        }
	        // Persisting comes before the message and the model update, so an exception here
	        // leaves no success message and no new entry in ExtraFolders.
	        folder.Persist();
            this.AddMessageToPanel(MessageType.Success, (string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value)));
			// Re-initializing first gives AddExtraFolders fresh widgets to fill from the full
			// ExtraFolders list, which by then includes the new folder.
			InitializeFolderWidgets();
			// The list is created lazily on the first save, so AddChildNode has a target.
			if (!Model.ExtraFolders.HasValue) {
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
			             
			AddExtraFolders();
			
			// Both widgets write their HTML straight to the response writer, one after the other,
			// which is why the action returns EmptyResult instead of a view.
			using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
            }
            return new EmptyResult();
		}
		
		#endregion
		
		#region "Folder Management"
		
        /// <summary>
        /// Each extra folder goes into both widgets. The perspective widget gets the name, the code
        /// and the arguments converted by CommonModelsAdapter.TransformToCUDList, or null when the
        /// folder has none. The folders box gets the name, the code and a custom flag.
        /// </summary>
        private void AddExtraFolders() {
		    if (this.Model.ExtraFolders.HasValue)
	        {
                bool isCustomFolder = true;
                foreach (FolderModelValueNode folderNode in this.Model.ExtraFolders.Value)
                {
                    var folderArgumentModel = folderNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderNode.Value.Arguments) : null;
                    // && binds tighter than ||, so the flag is true for every user-owned folder
                    // and for a company-owned folder only when the current user created it; a
                    // company folder created by someone else gives false.
                    isCustomFolder = folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, folderArgumentModel);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, isCustomFolder);
	            }
	        }
		}
		
		/// <summary>
		/// Only the LastModified perspective has an action name; any other perspective yields null.
		/// </summary>
		protected virtual string GetCurrentActionName() {
			switch (Model.CurrentPerspective)
            {
                case EvaluationMatrixManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                default:
                    return null;
            }
		}
		
		/// <summary>
		/// Every folder name, known or not, maps to LastModified, so an unknown name falls back
		/// without error.
		/// </summary>
		private EvaluationMatrixManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            switch (folderName)
            {
                case "LastModified":
                    return EvaluationMatrixManagementPerspectiveEnum.LastModified;
                default:
                    return EvaluationMatrixManagementPerspectiveEnum.LastModified;
            }
		}

        /// <summary>
        /// As with the perspective, every folder name, including unknown ones, sorts by modify
        /// date.
        /// </summary>
        private EvaluationMatrixSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            switch (folderName)
            {
                case "LastModified":
                    return EvaluationMatrixSearchOrderParamDataContract.ModifyDate;
                default:
                    return EvaluationMatrixSearchOrderParamDataContract.ModifyDate;
            }
        }
				
		private void InitializeFolderWidgets() {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		
		/// <summary>
		/// Uses the same initialize-then-add order as the save, then marks folderName as selected,
		/// with LastModified as the default, and takes the selection arguments from the current
		/// request URL; only the perspective widget is rendered here.
		/// </summary>
		private void RefreshFolderWidget(string folderName) {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
            }
		}
		
		#endregion
		
		#region "Action Methods
		


		/// <summary>
		/// Handles the folder changed event.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult FolderInternal()
        {
			// The folder is looked up from FolderFolderName and FolderFolderCode, and its advanced
			// search parameters are applied before either reset runs.
			this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
			this.SetSelectedFolderAdvancedSearchParameters();
			// When no folder is found or the folder is Standard, the full management view is
			// reset; a Custom folder gets the custom reset, any other type triggers neither, and
			// an empty result is returned in every case.
			if (!(this.Model.SelectedFolder.HasValue) || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Standard)
            {
                this.ResetManagement(true);
            }
			else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                this.ResetCustomFolderManagement();
            }
			return new EmptyResult();
		}
		
		#endregion

	}

	#endregion

}
#endregion
