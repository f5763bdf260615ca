/*
 * Private helpers for the annual purchasing plan management controller. They convert between
 * folder names and the perspective enum, choose a default search order, and rebuild and render the
 * two folder widgets: the perspective bar and the folder box. FolderInternal resolves the
 * requested folder and resets either standard or custom-folder management. DeleteFolderInternal
 * removes a matching extra folder from the model, deletes it and re-renders the folder box.
 * RefreshFolderWidget initializes both widgets, then appends the model's extra folders, then
 * writes the perspective bar straight to the response output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Views;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {

		#region PRIVATE_METHODS
		
        /// <summary>
        /// Adds each extra folder to both widgets. Does nothing when Model.ExtraFolders has no
        /// value.
        /// </summary>
        private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				bool renderLink = true;
				foreach (var extraFolder in Model.ExtraFolders.Value)
				{
					// A folder without arguments passes null; otherwise its arguments are
					// converted with CommonModelsAdapter.TransformToCUDList.
					var arguments = extraFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;
					// Recomputed for every folder, so the initial true never survives the first
					// pass. For example, a USER folder created under another user code yields
					// false, while any HR folder yields true. Only the folder-box link receives
					// this flag; the perspective bar gets the folder either way.
					renderLink = (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.HR) || ((extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.USER) && (extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode));
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, arguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, renderLink);
				}
			}
		}		

        /// <summary>
        /// Inverse of GetCurrentPerspective for the seven named perspectives. Any other enum value
        /// returns null, so callers must cope with a null action name.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified:
                    return "Lastmodified";
                case AnnualPurchasingPlanManagementPerspectiveEnum.All:
                    return "All";
                case AnnualPurchasingPlanManagementPerspectiveEnum.Draft:
                    return "Draft";
                case AnnualPurchasingPlanManagementPerspectiveEnum.Published:
                    return "Published";
                case AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval:
                    return "UnderApproval";
                case AnnualPurchasingPlanManagementPerspectiveEnum.Approved:
                    return "Approved";
                case AnnualPurchasingPlanManagementPerspectiveEnum.Rejected:
                    return "Rejected";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Any unknown name, including the string.Empty
        /// passed by DeleteFolderInternal, falls back to All.
        /// </summary>
        private AnnualPurchasingPlanManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "Lastmodified":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified;
                case "All":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.All;
                case "Draft":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.Draft;
                case "Published":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.Published;
                case "UnderApproval":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval;
                case "Approved":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.Approved;
                case "Rejected":
                    return AnnualPurchasingPlanManagementPerspectiveEnum.Rejected;
                default:
                    return AnnualPurchasingPlanManagementPerspectiveEnum.All;
            }
        }

        /// <summary>
        /// Every branch, including the default, returns DATEMODIFIED_CODE, so unknown folder names
        /// still sort by modification date.
        /// </summary>
        private AnnualPurchasingPlanSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "Lastmodified":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                case "All":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                case "Draft":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                case "Published":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                case "UnderApproval":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                case "Approved":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                case "Rejected":
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
                default:
                    return AnnualPurchasingPlanSearchOrderParamDataContract.DATEMODIFIED_CODE;
            }
        }

		/// <summary>
		/// Only sets up the two folder widgets; unlike RefreshFolderWidget it neither adds extra
		/// folders nor renders anything.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			// Must come after the two initializations, because it adds folders and links to the
			// widget fields they set up.
			AddExtraFolders();

			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			// All matches the fallback perspective returned by GetCurrentPerspective.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
			// The selected folder's arguments are read from the current request URL.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

			// Only the perspective bar is written, directly to the response output; the folder box
			// is refreshed but not rendered here.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}

        protected virtual ActionResult FolderInternal()
        {
            // Resolves the folder from the posted FolderFolderName and FolderFolderCode before the
            // advanced search parameters are applied for it.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
            // No folder, or a SYSTEM folder, triggers a full reset; a NORMAL folder triggers the
            // custom-folder reset. Any other folder type triggers neither.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.SYSTEM)
            {
                ResetManagement(true);
            }
            else if ((Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.NORMAL))
            {
                ResetCustomFolderManagement();
			}
			
            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either the code or the name is missing, nothing is deleted and no message is
            // shown.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both compared ignoring case. SingleOrDefault throws if more
                // than one extra folder matches both.
                var selected = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (selected != null && selected.HasValue)
                {
                    // The order matters. The folder is removed from the list while still
                    // referenced, then deleted, and only then is the selection cleared so later
                    // resets see no selected folder.
                    Model.SelectedFolder.Value = selected.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.GENERAL, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // GetCurrentPerspective(string.Empty) resolves to All, so the next reset lands
                    // on the All perspective.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);
                    // The folder box is rendered after ResetManagement so that the markup reflects
                    // the list without the deleted folder.
                    using (var writer = this.CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // Reached when no extra folder matches both name and code; the model is left
                    // unchanged.
                    AddMessageToPanel(MessageType.ERROR, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }
		#endregion	

    }
}
