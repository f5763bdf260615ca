/*
 * Builds and drives the folder toolbar and the folder link box of the buyer dossier management
 * screen. Extra folders held in the model are added to both widgets, and the link box is told
 * whether the current user owns each one. Folder names and perspective values are mapped both ways
 * by parallel switches, and a folder name also picks a default search order. Selecting a folder
 * resets either the standard or the custom folder management view. Deleting a folder removes it
 * from the model, deletes it, returns to the default perspective and renders the link box.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using MVCBase = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<Models.BuyerDossierManagementModel>
    {
        #region Elements

        /// <summary>
        /// Toolbar widget keyed by the folder enum; it receives each extra folder with its
        /// arguments, holds the selection state, and is the widget RefreshFolderWidget renders.
        /// </summary>
        protected MVCViewToolBarWidget<BuyerDossierManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// Link box widget that receives each extra folder together with an ownership flag and is
        /// rendered after a successful delete.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        #endregion
        #region Properties


		#endregion

        /// <summary>Process AddExtraFolders related logic.</summary>
        private void AddExtraFolders()
        {
            // When the model has no extra folders, nothing is added to either widget.
            if (base.Model.ExtraFolders.HasValue)
            {
                // The initial true is overwritten for every folder before it is used, so one
                // folder's flag never carries over to the next.
                bool hasMyCode = true;
                foreach (FolderModelValueNode folder in base.Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a CUD list only when present; otherwise the
                    // toolbar gets null for this folder.
                    FolderArgumentCUDListDataContract argumentsList = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

                    // Company-owned folders always count as the user's own. User-owned folders
                    // count only when created by the current user code, and any other owner type
                    // gives false. For example, a User folder created by another user code yields
                    // false.
                    if (folder.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.Company)
                        hasMyCode = (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User) && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    else
                        hasMyCode = true;

                    // Both widgets get the same name and code, so the toolbar and the link box
                    // list the extra folders in the same order.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, argumentsList);
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, hasMyCode);
                }
            }
        }

        #region Folders Handlers


        /// <summary>
        /// Turns the current perspective into its folder or action name. The strings match those in
        /// GetCurrentPerspective, so a round trip keeps the value. A perspective not listed here
        /// returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (base.Model.CurrentPerspective)
            {
                case Models.BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers: return "LastModifiedBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers: return "AllBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers: return "DraftBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers: return "UnderApprovalBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest: return "UnderApprovalRequest";
                case Models.BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers: return "ActiveBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers: return "PublishedBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers: return "AwardedBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers: return "ReadyforAnalysisBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers: return "UnderAnalysisBuyerDossiers";
                case Models.BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers: return "CanceledBuyerDossiers";
            }
            return null;
        }

        /// <summary>
        /// Switching on a string compares ordinally, so the case must match exactly. An unknown
        /// name, including the empty string, falls back to LastModifiedBuyerDossiers, and
        /// DeleteFolderInternal relies on this.
        /// </summary>
        private Models.BuyerDossierManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers;
                case "AllBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.AllBuyerDossiers;
                case "DraftBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.DraftBuyerDossiers;
                case "UnderApprovalBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.UnderApprovalBuyerDossiers;
                case "UnderApprovalRequest": return Models.BuyerDossierManagementPerspectiveEnum.UnderApprovalRequest;
                case "ActiveBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.ActiveBuyerDossiers;
                case "PublishedBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.PublishedBuyerDossiers;
                case "AwardedBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.AwardedBuyerDossiers;
                case "ReadyforAnalysisBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.ReadyforAnalysisBuyerDossiers;
                case "UnderAnalysisBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.UnderAnalysisBuyerDossiers;
                case "CanceledBuyerDossiers": return Models.BuyerDossierManagementPerspectiveEnum.CanceledBuyerDossiers;

            }
            return Models.BuyerDossierManagementPerspectiveEnum.LastModifiedBuyerDossiers;
        }

        /// <summary>
        /// Only LastModifiedBuyerDossiers and unknown names get DeadlineDesc, and AllBuyerDossiers
        /// gets AddedDateAsc. The other nine listed folders all get ModifiedDateAsc.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.DeadlineDesc;
                case "AllBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.AddedDateAsc;
                case "DraftBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "UnderApprovalBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "UnderApprovalRequest": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "ActiveBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "PublishedBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "AwardedBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "ReadyforAnalysisBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "UnderAnalysisBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;
                case "CanceledBuyerDossiers": return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ModifiedDateAsc;

            }
            return AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.DeadlineDesc;
        }


        /// <summary>
        /// Initializes both widgets without adding the extra folders; RefreshFolderWidget does that
        /// step separately.
        /// </summary>
        private void InitializeFolderWidgets()
        {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

		/// <summary>
		/// Both widgets must be re-initialized before AddExtraFolders so the extra folders go into
		/// freshly built widgets. Only the toolbar is then written, straight into the response
		/// output, and the writer is disposed after rendering.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
        {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection is fixed to LastModifiedBuyerDossiers, the same fallback
            // GetCurrentPerspective uses.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedBuyerDossiers";
            // The selected folder's arguments are taken from the query of the current request URL.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
        }

        /// <summary>
        /// The selected folder is stored in the model before the advanced search parameters are
        /// applied, so those parameters see the new selection. An empty result is returned
        /// whichever reset branch runs.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
			base.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            // Every folder that is not a Custom folder, including the case where no folder is
            // selected, resets the management view.
            if (!base.Model.SelectedFolder.HasValue || (base.Model.SelectedFolder.Value.FolderType.Value != FolderTypeDataContract.Custom))
                ResetManagement(true);
            else if (base.Model.SelectedFolder.HasValue && (base.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom))
                ResetCustomFolderManagement();
            return new EmptyResult();
        }


        /// <summary>
        /// Both the folder code and the folder name must be non-empty; otherwise the method returns
        /// without adding any message.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are both compared without regard to case. More than one matching
                // folder makes SingleOrDefault throw.
                var extraFolder = base.Model.ExtraFolders.Value.SingleOrDefault(delegate(FolderModelValueNode folder)
                {
                    return folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase);
                });
                // No match leads to the warning message below rather than the deletion.
                if ((extraFolder != null) && extraFolder.HasValue)
                {
                    // The folder is made the selection so that the removal and the deletion act on
                    // the same model node.
                    base.Model.SelectedFolder.Value = extraFolder.Value;

                    base.Model.ExtraFolders.Remove(base.Model.SelectedFolder.Value);
                    base.Model.SelectedFolder.Value.Delete();
                    // The selection is cleared afterwards so that the deleted folder does not stay
                    // selected.
                    base.Model.SelectedFolder.Value = null;
                    // The global sentence falls back to the English text when the key has no
                    // value, and it is formatted with the requested folder name.
                    base.AddMessageToPanel(MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    
                    // An empty string maps to LastModifiedBuyerDossiers, so the folder name
                    // becomes "LastModifiedBuyerDossiers" before the view is reset to it.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);
                    // Only the link box is re-rendered here, through the base writer; the toolbar
                    // is not.
                    using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                }
                else
                    base.AddMessageToPanel(MessageType.Warning, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
            }
            // Every path, whether success, warning or skipped input, ends with an empty result.
            return new EmptyResult();
        }

        #endregion
    }
}
