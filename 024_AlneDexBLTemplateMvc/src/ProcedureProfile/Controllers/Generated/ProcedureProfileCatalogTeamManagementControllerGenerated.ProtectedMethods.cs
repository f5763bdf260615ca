/*
 * Lets a user delete one of the extra (saved search) folders on a team catalog management page,
 * and turns a selected folder's stored arguments back into search criteria. Folders are found in
 * Model.ExtraFolders by matching both name and folder code. Deleting a folder removes it from that
 * collection, deletes it, clears the selection, resets the management state and re-renders the
 * folders box. Applying a folder starts from an empty criteria object when model storage is
 * enabled, then copies each recognised argument into the model.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Services;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MVCCommon;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
    using Fenlalio.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    #endregion Using Directives

    #region Generated class ProcedureProfileCatalogTeamManagementControllerGenerated
    /// <summary>
    /// Class which offers generated catalog management methods for entity "ProcedureProfileCatalogTeamManagementModel".
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region Protected Methods
        
        // InvokeMethodGeneratedController folder
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the folder code and the folder name are required; if either is null or empty,
            // nothing changes, no message is added and an empty result is still returned.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) &&
                !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are both compared ignoring case under the current culture.
                // SingleOrDefault throws if two folders match, so each name and code pair must be
                // unique within ExtraFolders.
                var folders = this.Model.ExtraFolders.Value
                    .SingleOrDefault(folder =>
                        folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                        folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folders != null && folders.HasValue)
                {
                    // The order matters here: the match becomes the selected folder, is removed
                    // from ExtraFolders through that reference, is deleted, and then the selection
                    // is set to null.
                    this.Model.SelectedFolder.Value = folders.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;

                    // The message text comes from the global sentence
                    // "Global.Messages.DeletedFolder", with the English text as fallback, and {0}
                    // is filled with the requested folder name.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The current folder name falls back to the current perspective's string, with
                    // an empty string passed as its argument.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);

                    // After the reset, the folders box is rendered into a writer from
                    // CreateHtmlTextWriter, so the output reflects the list without the deleted
                    // folder.
                    using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
                    }
                }
                else
                {
                    // An error message is shown only when both inputs were given but no folder
                    // matched them.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            // Every path ends with an empty result; any visible output comes only from the
            // messages panel and the rendered folders box.
            return new EmptyResult();
        }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With model storage enabled, the criteria are always replaced, so values from an
            // earlier request never mix with the folder's arguments.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new ProcedureTeamIndexedSearchQueryParametersModel();
            }

            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }
            // A folder with no arguments, or with zero child nodes, leaves the criteria empty or
            // unchanged.
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Each argument is tested against every known name ignoring case, and unknown names
            // are skipped. If a name appears twice, the later value wins.
            foreach (FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts "true" or "false" in any case, so "True" gives true. Any
                    // other text throws a FormatException.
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

                if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse takes a member name or a numeric string and matches names with
                    // case sensitivity; an unknown value throws an ArgumentException.
                    this.Model.SearchCriteria.Value.State.Value =
                        (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("OriginSide", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.OriginSide.Value =
                        (ProcedureOriginSideDataContract)Enum.Parse(typeof(ProcedureOriginSideDataContract), argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("TeamDefault", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.TeamDefault.Value =
                        bool.Parse(argument.Value.Value.Value);
                }
            }
        }
        
        /// <summary>
        /// Returns null when ExtraFolders has no value, has no child nodes or holds no match.
        /// Unlike the delete lookup, name and code must match exactly, and the code is compared
        /// after a string cast.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            var result = default(FolderModel);

            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // SingleOrDefault throws if more than one folder has this exact name and code.
                var folder =
                    this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    result = folder.Value;
                }
            }

            return result;
        }
        #endregion Protected Methods
    }
    #endregion Generated class ProcedureProfileCatalogTeamManagementControllerGenerated
}
