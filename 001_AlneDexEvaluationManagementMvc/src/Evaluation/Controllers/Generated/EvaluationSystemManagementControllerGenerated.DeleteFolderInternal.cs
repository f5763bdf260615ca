/*
 * Handles folder management for the evaluation-system screen: deleting a user folder, loading a
 * folder's saved search arguments into the search criteria, finding a folder by name and code, and
 * resetting the grid. DeleteFolderInternal looks up the folder named by DeleteFolderFolderName and
 * DeleteFolderFolderCode, removes and deletes it, switches FolderFolderName to the default
 * perspective, and calls ResetManagement, which resets paging, reruns the search and redraws the
 * grid cell. All state is shared through Model (ExtraFolders, SelectedFolder, SearchCriteria,
 * paging values) and FolderFolderName, so FolderFolderName must be set before ResetManagement
 * reads it.
 */
using System;
using System.Linq;
using System.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Util.Paging;
using Fenlalio.CommonLibrary.MvcBase.Common.Util;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Common.FileAccess;
using Fenlalio.CommonLibrary.Data;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.FileUpload.Info;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using System.Linq.Expressions;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Scheduler.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes.Permissions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContentLoaders.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ExtensionWidgets;
using Fenlalio.CommonLibrary.MvcLib.Data.Package.Client.Storing;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Util;
using Fenlalio.CommonLibrary.MvcLib.Data.Package.Client.Saving;
using Fenlalio.CommonLibrary.CommonType;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
   public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {

        protected virtual ActionResult DeleteFolderInternal()
        {

            // Both request values must be non-empty; otherwise nothing is deleted and no message
            // of either kind is added.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // The match ignores case under the current culture, and SingleOrDefault throws
                // InvalidOperationException if two folders match, for example "Drafts" and
                // "drafts" with the same code.
                FolderModelValueNode firstOrDef = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // A missing match, or a node without a value, leads to the error message instead
                // of a deletion.
                if ((firstOrDef != null) && firstOrDef.HasValue)
                {
                    // The match is made the selected folder so that the same instance is removed
                    // from ExtraFolders and then deleted.
                    Model.SelectedFolder.Value = firstOrDef.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    // Clearing the selection keeps the deleted folder from being used as the
                    // selected folder while ResetManagement runs.
                    Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The default perspective, taken from an empty folder name, becomes
                    // FolderFolderName, which ResetManagement uses for the perspective, the sort
                    // order and the folder widget refresh.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);
                    // The folder box is rendered only after the reset, so it reflects the list
                    // without the deleted folder.
                    using (HtmlTextWriter writer6 = CreateHtmlTextWriter())
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer6);
                }

                else
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
            }

            // An empty result is returned on every path, so the only markup produced is what the
            // Render and WriteCell calls write.
            return new EmptyResult();
        }
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Criteria are recreated when none exist or when model storage is enabled, which
            // discards any stored criteria before the folder's arguments are applied.
            if ((this.Model.SearchCriteria.Value == null) || this.ModelStorageEnabled) this.Model.SearchCriteria.Value = new EvaluationSystemSearchQueryParametersModel();
            if (!this.Model.SelectedFolder.HasValue) return;
            // With no selected folder or no arguments, the criteria stay as set above.
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) return;
            // Each argument name is compared case-insensitively against a fixed set; unknown names
            // are ignored and a repeated name overwrites the earlier value.
            foreach (FolderArgumentModelValueNode firstOrDef in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                // Boolean.Parse accepts only "true" or "false" (any case, trimmed) and throws
                // FormatException otherwise.
                if (firstOrDef.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(firstOrDef.Value.Value.Value);
                if (firstOrDef.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = firstOrDef.Value.Value.Value;
                if (firstOrDef.Value.Name.Value.Equals("TemplateName", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.TemplateName.Value = firstOrDef.Value.Value.Value;
                if (firstOrDef.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.Description.Value = firstOrDef.Value.Value.Value;
                // Enum.Parse accepts a member name or a numeric string, matches names
                // case-sensitively, and throws ArgumentException for anything else.
                if (firstOrDef.Value.Name.Value.Equals("TemplateSharingType", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.TemplateSharingType.Value = (TemplateSharingTypeDataContract)Enum.Parse(typeof(TemplateSharingTypeDataContract), firstOrDef.Value.Value.Value);
                if (firstOrDef.Value.Name.Value.Equals("AssociatedMarketCode", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.AssociatedMarketCode.Value = firstOrDef.Value.Value.Value;
                if (firstOrDef.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), firstOrDef.Value.Value.Value);
            }
        }
        /// <summary>
        /// Unlike DeleteFolderInternal, this uses exact, case-sensitive string equality; it returns
        /// null when there are no folders or no match and throws when more than one folder matches.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel fm = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode firstOrDefault = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode.Value == folderCode);
                if (firstOrDefault != null)
                {
                    fm = firstOrDefault.Value;
                }
            }
            return fm;
        }
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // Advanced parameters are switched off only when model storage is enabled.
                if (this.ModelStorageEnabled) 
                { 
                    this.Model.DisplayAdvancedParams.Value = false; 
                }
                this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The sort order depends on the folder, so FolderFolderName must already hold the
            // target folder.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging restarts at page 0 covering rows 1 to the configured page size.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // A "DefaultGridPageSize" of "25" gives EndIndex 25; a missing setting throws
            // ArgumentNullException and a non-numeric one throws FormatException.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is cleared after the search that PerformSearch(false) just ran with the
            // reset paging.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(FolderFolderName);
            }
            // The middle cell is rebuilt before the title span is touched, and the span is still
            // null-checked below.
            InitializeMainTableRowMiddleCell1Element();
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // The grid title shows the selected folder's label in upper case, for example "My
                // drafts" becomes "MY DRAFTS".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The rebuilt middle cell, holding the grid and its title, is written out last.
            using (HtmlTextWriter writer10 = CreateHtmlTextWriter())
                WriteCell(writer10, _tblMainTableTrRowMiddleTdCell1);
        }
    }
}
