/*
 * Handles folder actions on the support-data management screen: deleting an extra folder, copying
 * a selected folder's saved arguments into the search criteria, finding a folder by name and code,
 * and resetting the grid for standard or custom searches. DeleteFolderInternal finds the folder
 * named by the request values, removes and deletes it, posts a message, then calls ResetManagement
 * and re-renders the folders box. Both reset methods go back to the first page, size it from the
 * DefaultGridPageSize app setting, run a search and re-render part of the page. They read
 * FolderFolderName to work out the perspective, so set it before calling them.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdditionalViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Web.Mvc;
    
    
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        
        /// <summary>
        /// Always returns an EmptyResult, so the client sees only the message panel and the markup
        /// written through the HTML writers. If either the folder code or the folder name is null
        /// or empty, nothing happens and no message is posted.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            if ((string.IsNullOrEmpty(this.DeleteFolderFolderCode) == false))
            {
                if ((string.IsNullOrEmpty(this.DeleteFolderFolderName) == false))
                {
                    // Name and code are both compared case-insensitively under the current
                    // culture. SingleOrDefault throws if more than one folder matches, so each
                    // name and code pair must be unique in ExtraFolders.
                    FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault((f) => (f.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase)));
                    if (((folder != null) && folder.HasValue))
                    {
                        // The match is held in SelectedFolder so that Remove and Delete act on the
                        // same instance. SelectedFolder is then cleared so that the reset below
                        // does not treat the deleted folder as the selected one.
                        this.Model.SelectedFolder.Value = folder.Value;
                        this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                        this.Model.SelectedFolder.Value.Delete();
                        this.Model.SelectedFolder.Value = null;
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                        // Resets FolderFolderName to the perspective for an empty folder name.
                        // ResetManagement(true) then takes the perspective, default sort order and
                        // folder widget from that value.
                        this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                        this.ResetManagement(true);
                        using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // Renders the folders box cell so the returned markup shows the list
                            // without the removed folder.
                            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                        }
                    }
                    else
                    {
                        // Reached when no folder has the given name and code, including when
                        // ExtraFolders is empty.
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                    }
                }
            }
            return new EmptyResult();
        }
        
        /// <summary>
        ///Generated protected method.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // This runs before the early returns below, so the criteria can be replaced even when
            // no folder is selected. With model storage enabled they always start fresh, so values
            // from the previous folder do not carry over. With storage off, the existing criteria
            // are kept and only the matching keys below overwrite them.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new SupportDataSearchQueryParametersModel();
            }
            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue)
            {
                return;
            }
            if ((this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0))
            {
                return;
            }
            // Argument names are matched case-insensitively, unknown names are ignored, and if a
            // name repeats the last one wins. bool.Parse throws if the value is not "true" or
            // "false" (in any case). Enum.Parse is case-sensitive here: it accepts a member name
            // or a numeric string and throws on anything else.
            foreach (FolderArgumentModelValueNode folderArgumentModel in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (folderArgumentModel.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(folderArgumentModel.Value.Value.Value);
                }
                if (folderArgumentModel.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = folderArgumentModel.Value.Value.Value;
                }
                if (folderArgumentModel.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.UniqueIdentifier.Value = folderArgumentModel.Value.Value.Value;
                }
                if (folderArgumentModel.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Description.Value = folderArgumentModel.Value.Value.Value;
                }
                if (folderArgumentModel.Value.Name.Value.Equals("AccessType", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AccessType.Value = ((SupportDataAccessTypeDataContract)(Enum.Parse(typeof(SupportDataAccessTypeDataContract), folderArgumentModel.Value.Value.Value)));
                }
                if (folderArgumentModel.Value.Name.Value.Equals("Type", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Type.Value = ((SupportDataTypeDataContract)(Enum.Parse(typeof(SupportDataTypeDataContract), folderArgumentModel.Value.Value.Value)));
                }
            }
        }
        
        /// <summary>
        ///Generated private method.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // Returns null when ExtraFolders has no value, has no children, or has no match.
            FolderModel selectedFolder = null;
            if (this.Model.ExtraFolders.HasValue)
            {
                if ((this.Model.ExtraFolders.Value.ChildNodesCount > 0))
                {
                    // Unlike deletion, this comparison uses ==, which is ordinal and
                    // case-sensitive. SingleOrDefault still throws on duplicate matches.
                    FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault((f) => (((string)(f.Value.Name.Value)) == folderName && ((string)(f.Value.FolderCode)) == folderCode));
                    if ((folder != null))
                    {
                        selectedFolder = folder.Value;
                    }
                }
            }
            return selectedFolder;
        }
        
        /// <summary>
        ///Generated private method.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            // With updatePerspective set and model storage on, the advanced parameters are hidden
            // again, and the perspective is recomputed from FolderFolderName.
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            }
            // Needs Model.SearchCriteria.Value to be non-null, or this line throws.
            this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Resets paging to page 0 with rows 1 to N, where N is the DefaultGridPageSize
            // setting; a setting of "25" gives StartIndex 1 and EndIndex 25. int.Parse throws if
            // the setting is missing or not a number.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is cleared after PerformSearch, so it reads false when this method returns
            // even though a search has just run.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(FolderFolderName);
            }
            this.InitializeMainTableRowMiddleCell1Element();
            // The grid title is changed to the upper-cased folder label only when the selected
            // folder has an owner and the title span exists. Otherwise the title that
            // InitializeMainTableRowMiddleCell1Element produced is left as it is.
            if (((this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue) 
                        && (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        ///Generated private method.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // The custom-search version starts with an empty CustomQueryResult before
            // PerformCustomSearch. It also always refreshes the grid at page 0 and the folder
            // widget, with no updatePerspective switch.
            Model.CurrentPerspective = this.GetCurrentPerspective(FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);
            this.CleanUpTitleFields();
            // The title is fixed text rather than a folder label, and it is set after
            // CleanUpTitleFields so that it is not wiped.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
    }
}
