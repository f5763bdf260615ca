/*
 * Deletes a user-defined folder from the certificate request management screen and rebuilds the
 * screen around it. DeleteFolderInternal finds the folder in Model.ExtraFolders by name and code,
 * removes and deletes it, and points FolderFolderName at the default perspective. It then calls
 * ResetManagement, which resets search ordering and paging, reruns the search, refreshes the
 * folder widget and renders the grid cell; the folders box is rendered last.
 * SetSelectedFolderAdvancedSearchParameters copies a selected folder's stored arguments into
 * Model.SearchCriteria, and GetSelectedFolder looks up an extra folder by name and code.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web.Mvc;
    using System;
    using System.Configuration;
    using System.Linq;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Users;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Users.Models;
    using Newtonsoft.Json;
    using StarterSTSLib;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using System.Drawing.Imaging;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementModel> {
        /// <summary>
        /// Handles ajax requests on change of folder to delete.
        /// Is called when user clicks on delete link under the folders.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal() {
            // Both the folder code and the folder name must be present; if either is null or
            // empty, nothing is changed, no message is added and only the empty result is
            // returned.
            if ((!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))) {
                // Find folder that needs to be deleted
                var deletedFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase));
                // SingleOrDefault gives null when no folder matches both values, ignoring case, so
                // null or an empty node leads to the error message instead.
                if (((deletedFolder != default(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode)) 
                            && deletedFolder.HasValue)) {
                    // The found folder becomes the selected folder so that the removal and
                    // deletion below act on the same model instance.
                    this.Model.SelectedFolder.Value = deletedFolder.Value;
                    
                    // The folder is taken out of the extra folders list before Delete is called on
                    // it.
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    
                    // Clearing the selection keeps the deleted folder from being treated as
                    // current in ResetManagement, which only sets the grid title from a selected
                    // folder.
                    this.Model.SelectedFolder.Value = null;
                    
                    // Uses the localized sentence, or the given fallback text if there is none,
                    // and fills {0} with the requested folder name, for example "Folder Pending
                    // deleted."
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The perspective for an empty folder name becomes the new folder name, and
                    // ResetManagement reads FolderFolderName for its ordering, perspective and
                    // widget refresh.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    // Passing true also recalculates the perspective and refreshes the folder
                    // widget for the new folder name.
                    this.ResetManagement(true);
                    using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                        // Renders the folders box after the reset, so the output no longer lists
                        // the deleted folder.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else {
                    // Reached when no extra folder matches the given name and code.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            // An empty result is returned in every case, because any markup goes out through the
            // HTML writers above.
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Migrates advanced search parameters into those of search criteria (Only in case of changing folders or filtering.)
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters() {
            // New criteria are created when none exist or when model storage is enabled, so values
            // from an earlier search do not carry into the folder's arguments.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled)) {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryParametersModel();
            }
            #region SpecifiedArgumentDefinitions
            // Only a selected folder with at least one argument changes the criteria; otherwise
            // they keep their new or existing values.
            if (this.Model.SelectedFolder.HasValue) {
                if ((this.Model.SelectedFolder.Value.Arguments.HasValue 
                            && (this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount != 0))) {
                    // Out targets for the date parsing, declared once and reused for every
                    // argument.
                    DateTime value;
                    DateTime toValue;
                    foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value) {
                        #region DisplayAdvancedParams
                        // Argument names are matched ignoring case, so "displayadvancedparams"
                        // also matches; bool.Parse accepts only true or false, in any case, and
                        // throws on other text.
                        if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                        }
                        #endregion
                        #region AllWords2Search
                        if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                        }
                        #endregion
                        #region Name
                        if (argument.Value.Name.Value.Equals("Name", System.StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                        }
                        #endregion
                        #region Usercode
                        if (argument.Value.Name.Value.Equals("Usercode", System.StringComparison.CurrentCultureIgnoreCase)) {
                            this.Model.SearchCriteria.Value.Usercode.Value = argument.Value.Value.Value;
                        }
                        #endregion
                        #region RequestState
                        if (argument.Value.Name.Value.Equals("RequestState", System.StringComparison.CurrentCultureIgnoreCase)) {
                            // Enum.Parse throws when the stored text is not a defined member name
                            // or number, which ends the whole copy loop.
                            this.Model.SearchCriteria.Value.RequestState.Value = ((AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract)(Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract), argument.Value.Value.Value)));
                        }
                        #endregion
                        #region DateFrom
                        // An unparsable date is skipped without an error, so DateFrom keeps its
                        // previous value; parsing uses the current culture.
                        if (argument.Value.Name.Value.Equals("DateFrom", System.StringComparison.CurrentCultureIgnoreCase)
                                    && DateTime.TryParse(argument.Value.Value.Value, out value)) {
                            this.Model.SearchCriteria.Value.DateFrom.Value = value;
                        }
                        #endregion
                        #region DateTo
                        if (argument.Value.Name.Value.Equals("DateTo", System.StringComparison.CurrentCultureIgnoreCase)
                                    && DateTime.TryParse(argument.Value.Value.Value, out toValue)) {
                            this.Model.SearchCriteria.Value.DateTo.Value = toValue;
                        }
                        #endregion
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns null when there are no extra folders or no folder matches; SingleOrDefault
        /// throws if more than one folder matches.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode) {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel returnResult = null;
            if ((this.Model.ExtraFolders.HasValue 
                        && (this.Model.ExtraFolders.Value.ChildNodesCount > 0))) {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode foundFolder = this.Model.ExtraFolders.Value.SingleOrDefault(f => ((f.Value.Name.Value == folderName) 
                                && (f.Value.FolderCode == folderCode)));
                if ((foundFolder != default(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode))) {
                    returnResult = foundFolder.Value;
                }
            }
            return returnResult;
        }
        /// <summary>
        /// Resets certificate request management and creates new "View" based on current saved model properties and settings.
        /// </summary>
        /// <param name="updatePerspective">Set to false if you don't wish to change perspective.</param>
        private void ResetManagement(bool updatePerspective) {
            // When updatePerspective is true, the perspective and folder widget follow
            // FolderFolderName; when false, only the ordering, paging, search and grid are reset.
            if (updatePerspective) {
                if (this.ModelStorageEnabled) {
                    // With model storage enabled, the advanced search panel is hidden on a
                    // perspective change.
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            }
            // The sort order is reset to the default for the current folder, which assumes
            // SearchCriteria already holds a value.
            this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
            // Paging restarts at page 0 with row 1 as the start; for example, a
            // DefaultGridPageSize of 20 gives rows 1 to 20.
            this.Model.PageNumber.Value = ((System.Nullable<int>)(0));
            this.Model.StartIndex.Value = ((System.Nullable<int>)(1));
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
            // number.
            this.Model.EndIndex.Value = ((System.Nullable<int>)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            // The search runs with the reset paging, and SearchExecuted is then set back to false.
            this.PerformSearch(false);
            this.Model.SearchExecuted.Value = ((System.Nullable<bool>)(false));
            if (updatePerspective) {
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            // Rebuilds the middle cell's elements, so the title span checked below belongs to the
            // new grid.
            this.InitializeMainTableRowMiddleCell1Element();
            // The grid title is set only when a selected folder with an owner exists and the title
            // span was created; the label is shown in upper case.
            if ((this.Model.SelectedFolder.HasValue 
                        && (this.Model.SelectedFolder.Value.Owner.HasValue 
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)))) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                // Renders the rebuilt middle cell through its own writer.
                WriteCell(writer, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
