/*
 * Translates between the procedure-reply perspectives, their folder-name strings and default sort
 * orders, and handles selecting, redrawing and deleting perspective folders for a controller class
 * split across several files. GetCurrentActionName and GetCurrentPerspective convert in opposite
 * directions using the same thirteen names. Unknown names fall back to
 * LastModifiedProcedureReplies. Selecting a folder stores it in Model.SelectedFolder and then
 * resets either the standard or the custom-folder management state, depending on the folder type.
 * The refresh and delete paths write widget HTML themselves and return EmptyResult instead of a
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        /// <summary>
        /// Toolbar listing the perspective folders. RefreshFolderWidget rebuilds it, sets its
        /// selection and renders it straight into the response.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// Link box of folders. DeleteFolderInternal renders it after a folder is removed so the
        /// client receives the updated list.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /// <summary>
        /// Returns the folder/action name for Model.CurrentPerspective. Each returned string is
        /// exactly the case label GetCurrentPerspective accepts, so converting a perspective to a
        /// name and back gives the same perspective. Any enum value outside these thirteen cases
        /// yields null, so callers must handle a null name.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies:
                    return "LastModifiedProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies:
                    return "AllProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies:
                    return "DraftProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies:
                    return "UnderApprovalProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies:
                    return "ApprovedProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies:
                    return "RejectedProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies:
                    return "AcceptedProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies:
                    return "DeliveredProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies:
                    return "OpenProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies:
                    return "CanceledProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies:
                    return "ReadyToSubmitProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies:
                    return "SubmittedProcedureReplies";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies:
                    return "WithdrawnProcedureReplies";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of GetCurrentActionName. The string switch matches exactly and is
        /// case-sensitive, so "draftProcedureReplies" with a lower-case d is not recognised. Any
        /// unmatched input, including null and the empty string, falls to
        /// LastModifiedProcedureReplies; DeleteFolderInternal relies on this by passing "" to get
        /// the default perspective.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies;
                case "AllProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies;
                case "DraftProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies;
                case "UnderApprovalProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies;
                case "ApprovedProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies;
                case "RejectedProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies;
                case "AcceptedProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies;
                case "DeliveredProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies;
                case "OpenProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies;
                case "CanceledProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies;
                case "ReadyToSubmitProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies;
                case "SubmittedProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies;
                case "WithdrawnProcedureReplies":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies;
                default:
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies;
            }
        }
        /// <summary>
        /// Chooses the initial sort order for a folder. LastModifiedProcedureReplies and any
        /// unrecognised name sort by CreatedOn; the other twelve named folders sort by
        /// ModificationDate. For example, "OpenProcedureReplies" gives ModificationDate, while ""
        /// gives CreatedOn.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.CreatedOn;
                case "AllProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "DraftProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "UnderApprovalProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "ApprovedProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "RejectedProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "AcceptedProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "DeliveredProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "OpenProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "CanceledProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "ReadyToSubmitProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "SubmittedProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                case "WithdrawnProcedureReplies":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.ModificationDate;
                default:
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract.CreatedOn;
            }
        }
        /// <summary>
        /// Builds both folder widgets without rendering them and without adding the extra folders,
        /// unlike RefreshFolderWidget.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Rebuilds both widgets and appends the extra folders before the toolbar's selection
        /// properties are set. Rebuilding afterwards would replace the widget and discard those
        /// values. The default selection matches the fallback in GetCurrentPerspective. Only the
        /// toolbar is rendered here, even though the link box is rebuilt too.
        /// </summary>
        private void RefreshFolderWidget(String folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedProcedureReplies";
            // Passes the current request URL through MVCHelper.GetUrlArguments so the selected
            // folder keeps the arguments of this request.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());
            // Writes straight to the response's output writer, so the toolbar HTML is the body
            // sent back for this request.
            using (HtmlTextWriter output = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
            }
        }
        /// <summary>
        /// Resolves the requested folder from FolderFolderName and FolderFolderCode and then resets
        /// the matching management state. The result is EmptyResult, so any visible output must
        /// come from the reset calls.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            base.Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

            // Applies the chosen folder's advanced search parameters before either reset runs.
            SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or a system view goes through ResetManagement(true). When HasValue
            // is false, the || short-circuits, so FolderType is never read on an empty node.
            if (!base.Model.SelectedFolder.HasValue || base.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.SystemView)
            {
                ResetManagement(true);
            }
            else if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomView)
            {
                // Custom views use their own reset. A folder of any other type gets neither reset
                // and keeps only its selection and search parameters.
                ResetCustomFolderManagement();
            }
		
            return new EmptyResult();
        }
        /// <summary>
        /// Deletes one of the user's extra folders and returns the refreshed folder box. If either
        /// DeleteFolderFolderCode or DeleteFolderFolderName is null or empty, it does nothing and
        /// adds no message.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Matches on both name and code, ignoring case under the current culture.
                // SingleOrDefault returns null when nothing matches and throws if two extra
                // folders match both values.
                FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(extraFolder => extraFolder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && extraFolder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (folder != null && folder.HasValue)
                {
                    // The found folder is made the selected folder, removed from ExtraFolders,
                    // deleted, and then the selection is cleared. Clearing it last means no later
                    // step sees a deleted folder as selected.
                    base.Model.SelectedFolder.Value = folder.Value;
                    this.Model.ExtraFolders.Remove(base.Model.SelectedFolder.Value);
                    base.Model.SelectedFolder.Value.Delete();
                    base.Model.SelectedFolder.Value = null;

                    // The message text comes from the global sentence
                    // "Global.Messages.DeletedFolder", with the English fallback used when no
                    // sentence is found; {0} is the deleted folder's name.
                    base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // GetCurrentPerspective("") hits the default case, so FolderFolderName becomes
                    // "LastModifiedProcedureReplies" (the enum member's name).
                    // ResetManagement(true) then rebuilds the screen on that perspective.
                    FolderFolderName = GetCurrentPerspective("").ToString();
                    ResetManagement(true);
                    using (var output = base.CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
                    }
                }
                else
                {
                    // Reached when no extra folder has both the given name and code, or when the
                    // match has no value. Nothing is removed and no HTML is rendered.
                    base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }
    }
}
