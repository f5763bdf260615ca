/*
 * Fills the request-amendment model's advanced-search criteria from the arguments stored on the
 * selected folder, finds an extra folder by name and code, and resets the grid for a standard or a
 * custom folder. Both reset methods move paging back to the first page using the configured page
 * size, run a search, set SearchExecuted to false and then re-render part of the page. The
 * standard reset redraws the main middle cell, and the custom reset rebuilds and writes the fields
 * partial. All of them read and change the shared this.Model, and the reset methods also set the
 * text of the same grid title span field.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Iterators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Operators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitor;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria object is replaced not only when it is missing but also whenever model
            // storage is enabled, so any stored criteria are dropped and the folder arguments are
            // applied to an empty object.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new RequestAmendmentIndexedSearchQueryParametersModel();
            }

            // The criteria have already been reset by this point, so a folder with no arguments
            // still leaves empty search criteria behind.
            if (!this.Model.SelectedFolder.HasValue ||
                !this.Model.SelectedFolder.Value.Arguments.HasValue ||
                this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Each argument is matched by name, ignoring case under the current culture. Unknown
            // names are ignored, and if a name appears twice the later node overwrites the earlier
            // value.
            foreach (var argumentNode in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argumentNode.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false" (any case, surrounding spaces
                    // allowed) and throws a FormatException for anything else, such as "1" or
                    // "yes".
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(argumentNode.Value.Value.Value);
                }
                if (argumentNode.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argumentNode.Value.Value.Value;
                }
            
                if (argumentNode.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.UniqueIdentifier.Value = argumentNode.Value.Value.Value;
                }
            
                if (argumentNode.Value.Name.Value.Equals("ProcedureRequestRef", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.ProcedureRequestRef.Value = argumentNode.Value.Value.Value;
                }
            
                if (argumentNode.Value.Name.Value.Equals("RequestTitle", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.RequestTitle.Value = argumentNode.Value.Value.Value;
                }
            
                DateTime createDateFrom;
                // TryParse uses the current culture, so "03/04/2024" is read as March or April
                // depending on the server. A value that does not parse is skipped silently and the
                // date stays unset.
                if (argumentNode.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) &&
                   DateTime.TryParse(argumentNode.Value.Value.Value, out createDateFrom))
                {
                    this.Model.SearchCriteria.Value.CreateDateFrom.Value = createDateFrom;
                }
            
                DateTime createDateTo;
                if (argumentNode.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) &&
                   DateTime.TryParse(argumentNode.Value.Value.Value, out createDateTo))
                {
                    this.Model.SearchCriteria.Value.CreateDateTo.Value = createDateTo;
                }
            
                if (argumentNode.Value.Name.Value.Equals("BaseState", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse matches member names case-sensitively and throws
                    // ArgumentException for an unknown name. A numeric string is also accepted,
                    // even when no member has that number.
                    this.Model.SearchCriteria.Value.BaseState.Value = (AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract), argumentNode.Value.Value.Value);
                }
            
            }
        }

        /// <summary>
        /// Returns null when there are no extra folders or none matches. The name comparison is
        /// ordinal and case-sensitive, and SingleOrDefault throws InvalidOperationException if two
        /// extra folders share the same name and code.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var allExtraFolders = this.Model.ExtraFolders.Value;
                var matchingFolder = allExtraFolders.SingleOrDefault(f => f.Value.Name.Value == folderName &&
                                                                          f.Value.FolderCode == folderCode);
                if (matchingFolder != null)
                {
                    selectedFolder = matchingFolder.Value;
                }
            }

            return selectedFolder;
        }

        /// <summary>
        /// When updatePerspective is true, the perspective and the folder widget are refreshed as
        /// well. In both cases sorting and paging are reset and the middle cell is written out
        /// again.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    // Advanced parameters are hidden only when model storage is enabled; otherwise
                    // their visibility is kept.
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            }
            // The sort order is reset to the folder's default before the search runs, so the first
            // page is fetched in that order.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The first page spans rows 1 to the configured size, so a DefaultGridPageSize of 20
            // gives rows 1 to 20. int.Parse throws if the setting is missing or not numeric.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Set after the search call, so whatever value the search left in SearchExecuted is
            // overwritten with false.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(this.FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The title is replaced with the folder label in upper case only when the selected
            // folder has an owner and the span element exists, so "Drafts" becomes "DRAFTS".
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue &&
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The writer is disposed once the cell has been written, even if WriteCell throws.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Always refreshes the perspective and the folder widget, and sets a fixed grid title
        /// instead of a folder label.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are replaced with an empty node before the custom search
            // runs, so rows from the last query are not kept.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;        
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(this.FolderFolderName);
            CleanUpTitleFields();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
    }
}
