/*
 * Deletes a saved folder from the model's extra folders and rebuilds the management screen, and
 * loads a selected folder's stored arguments back into the search criteria. DeleteFolderInternal
 * looks up the folder by the request's name and code, then removes and deletes it. It then resets
 * FolderFolderName to the current perspective and calls ResetManagement, which restarts paging and
 * ordering, runs a search, refreshes the folder widget and re-renders the middle grid cell. All
 * methods share state through this.Model, chiefly SelectedFolder, ExtraFolders and SearchCriteria.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.Common.Enumerations.Entities;
    using Fenlalio.CommonLibrary.Common.Enumerations.Attributes;
    using Fenlalio.CommonLibrary.Common.Enumerations.Search;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Menu.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Utilities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Generated;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Client;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models.Generated;
    using Fenlalio.ReferenceData.Mvc.Search.Generated;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Mvc.Client.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Generated;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Generated;
    using AlneDex.Services.Marketplace.Contracts.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.PerformanceMonitoring;
    using AlneDex.Services.Marketplace.Contracts.PerformanceMonitoring.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Menu;
    using AlneDex.Mvc.Marketplace.Tendering.Menu.Generated;
    using AlneDex.Mvc.Community.Interfaces;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Models.Generated;
    using AlneDex.Mvc.Community.Models.ReferenceData;
    using AlneDex.Mvc.Community.Models.ReferenceData.Generated;
    using AlneDex.Mvc.Community.Enumerations;
    using AlneDex.Mvc.Community.Search.Generated;
    using AlneDex.Mvc.Marketplace.Search.Generated;
    using AlneDex.Mvc.Community.Extensions;
    
    
    /// <summary>
    /// MVC Controler base element.
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel> {
        
        /// <summary>
        /// Delete Folder filter based on request parameters.
        /// </summary>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult DeleteFolderInternal() {
            // Both the folder code and name must be non-empty; otherwise no message is added and
            // an EmptyResult comes back with nothing changed.
            if (((string.IsNullOrEmpty(this.DeleteFolderFolderCode) != true) 
                        && (string.IsNullOrEmpty(this.DeleteFolderFolderName) != true))) {
                // Name and code are both compared case-insensitively under the current culture.
                // SingleOrDefault throws if two folders match the same pair, so each name/code
                // pair must be unique within ExtraFolders.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderFolderItem = this.Model.ExtraFolders.Value.SingleOrDefault(
                        (folder) => (folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) 
                                        && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase)));
                // A missing match or a node without a value both lead to the "not deleted" error
                // message.
                if (((folderFolderItem != null) 
                            && folderFolderItem.HasValue)) {
                    // The found folder is placed in SelectedFolder first because the removal and
                    // Delete calls below work through that slot.
                    this.Model.SelectedFolder.Value = folderFolderItem.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    // Cleared before ResetManagement runs, which reads SelectedFolder when
                    // deciding whether to set the grid title.
                    this.Model.SelectedFolder.Value = null;
                    // The global sentence key comes with default text; {0} takes the requested
                    // folder name, e.g. "Folder Archive deleted."
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, 
                            string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // ResetManagement reads FolderFolderName for the perspective, the default sort
                    // order and the widget refresh. It must therefore be set to the perspective
                    // obtained with an empty argument before that call.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    // Passing true also recomputes the perspective and refreshes the folder
                    // widget.
                    this.ResetManagement(true);
                    // render management folders table
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                        // The action itself returns an EmptyResult, so the updated folders box is
                        // produced only through this writer.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, 
                            string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Set {@code SelectedFolder} advanced search parameters values.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters() {
            // A fresh criteria object is created when none exists, and also whenever model storage
            // is enabled. In that second case any criteria already held in the model are
            // discarded.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled)) {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeEvaluationIndexedSearchQueryParametersModel();
            }
            // Without a selected folder the criteria are left as they are after the step above.
            if (this.Model.SelectedFolder.HasValue) {
                // try get 'SelectedFolder' 'Arguments'  search query parameters
                if (((this.Model.SelectedFolder.Value.Arguments.HasValue != true) 
                            || ((this.Model.SelectedFolder.Value.Arguments.HasValue == true) 
                                && (this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)))) {
                    // A missing or childless Arguments node leaves the criteria unfilled.
                    return;
                }
                // Each argument is a name/value pair matched case-insensitively against known
                // names. Unknown names are ignored, and a repeated name overwrites the earlier
                // value.
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argumentColumn in 
                            this.Model.SelectedFolder.Value.Arguments.Value) {
                    if (argumentColumn.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
                        // bool.Parse accepts only "true" or "false", ignoring case and surrounding
                        // whitespace. Any other text throws FormatException, and null throws
                        // ArgumentNullException.
                        this.Model.DisplayAdvancedParams.Value = bool.Parse(argumentColumn.Value.Value.Value);
                    }
                    if (argumentColumn.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
                        this.Model.SearchCriteria.Value.AllWords2Search.Value = argumentColumn.Value.Value.Value;
                    }
                    if (argumentColumn.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase)) {
                        this.Model.SearchCriteria.Value.UniqueIdentifier.Value = argumentColumn.Value.Value.Value;
                    }
                    if (argumentColumn.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase)) {
                        this.Model.SearchCriteria.Value.Name.Value = argumentColumn.Value.Value.Value;
                    }
                    // TryParse uses the current culture, and text that fails to parse is skipped
                    // silently. The date then keeps whatever value the criteria already had.
                    if ((argumentColumn.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) 
                                && DateTime.TryParse(argumentColumn.Value.Value.Value, out var parsedDateTimeValue))) {
                        this.Model.SearchCriteria.Value.CreateDateFrom.Value = parsedDateTimeValue;
                    }
                    if ((argumentColumn.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) 
                                && DateTime.TryParse(argumentColumn.Value.Value.Value, out var parsedDateTimeValueNullable))) {
                        this.Model.SearchCriteria.Value.CreateDateTo.Value = parsedDateTimeValueNullable;
                    }
                }
            }
        }

        /// <summary>
        /// Get filtered folder.
        /// </summary>
        /// <param name="folderName">{@code string} folder name.</param>
        /// <param name="folderCode">{@code string} folder code.</param>
        /// <returns>{@code FolderModel} folder.</returns>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode) {
            // Stays null when ExtraFolders has no value, has no children or holds no matching
            // folder.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
            if ((this.Model.ExtraFolders.HasValue 
                        && (this.Model.ExtraFolders.Value.ChildNodesCount > 0))) {
                // Unlike the lookup in DeleteFolderInternal, this comparison is exact and
                // case-sensitive; the code is compared through a string cast of the FolderCode
                // node. SingleOrDefault still throws when more than one folder matches.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderFolderItem = this.Model.ExtraFolders.Value.SingleOrDefault((f) => ((f.Value.Name.Value == folderName) 
                                && ((string)f.Value.FolderCode == folderCode)));
                if ((folderFolderItem != null)) {
                    selectedFolder = folderFolderItem.Value;
                }
            }
            return selectedFolder;
        }
        /// <summary>
        /// Reset managment.
        /// </summary>
        /// <param name="updatePerspective">{@code bool} update perspective.</param>
        private void ResetManagement(bool updatePerspective) {
            if (updatePerspective) {
                // With model storage enabled, the advanced-parameters panel is hidden whenever the
                // perspective is updated.
                if (this.ModelStorageEnabled) {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                // Relies on FolderFolderName having been set by the caller beforehand.
                this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            }
            // The default sort order depends on the folder name, so changing FolderFolderName
            // changes the order.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            // Paging restarts at page 0 with rows 1 to the configured page size. For example, a
            // DefaultGridPageSize of "20" gives StartIndex 1 and EndIndex 20.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // int.Parse throws if the setting is absent (null) or not an integer.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is cleared after the search, so the model reports no executed search even
            // though PerformSearch has just run.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective) {
                // The folder widget is refreshed only when the perspective was updated.
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            this.InitializeMainTableRowMiddleCell1Element();
            // The grid title is replaced only when a selected folder has an owner and the title
            // span exists. In that case the label is upper-cased with the current culture, e.g.
            // "My bids" becomes "MY BIDS".
            if ((this.Model.SelectedFolder.HasValue 
                        && (this.Model.SelectedFolder.Value.Owner.HasValue && (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)))) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The middle cell is re-initialised above and written out here, so the grid reflects
            // the reset paging and the new search.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                this.WriteCell(writer, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
    }
}
