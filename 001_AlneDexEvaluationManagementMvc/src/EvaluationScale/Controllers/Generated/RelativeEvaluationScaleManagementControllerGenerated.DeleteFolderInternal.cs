/*
 * Manages folders on the relative evaluation scale management screen: deleting a user folder,
 * loading a folder's saved arguments into the search criteria, looking up a folder by name and
 * code, and resetting paging and search state. DeleteFolderInternal finds the requested folder in
 * Model.ExtraFolders, removes and deletes it, and then calls ResetManagement. ResetManagement
 * recomputes the perspective, reruns the search, refreshes the folder widget and rewrites the grid
 * cell. ResetCustomFolderManagement does the same kind of reset for custom search results. All of
 * these work on the shared Model and on FolderFolderName, which must be set before either reset
 * runs because both read it.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Middleware.ServicesSinglePerInstance;
    using Fenlalio.CommonLibrary.Middleware.ServicesSinglePerInstance.Requests;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Security.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.BI.Mvc.Client;
    using Fenlalio.Translator.Mvc.Client;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Bases;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Editors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Editors.Pickers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reports;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigation;
    using Fenlalio.CommonLibrary.Common.Models.TransferFile;
    using Fenlalio.CommonLibrary.Common.Models.CategoryTree;
    using Fenlalio.CommonLibrary.Services.Contracts.TimeZone;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
    using Fenlalio.CommonLibrary.Services.Contracts.File;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Services.Contracts.Caching;
    using Fenlalio.ReferenceData.Services.Contracts.Country;
    using Fenlalio.ReferenceData.Services.Contracts.CPV;
    using Fenlalio.ReferenceData.Services.Contracts.NUTS;
    using Fenlalio.ReferenceData.Services.Contracts.CIF;
    using Fenlalio.ReferenceData.Services.Contracts.NACE;
    using AlneDex.Mvc.Community.Accounts;
    using Fenlalio.CommonLibrary.Common.Models.Options;
    using AlneDex.Services.Community.Contracts.Accounts;
    using Fenlalio.CommonLibrary.Common.Models.CategoryFramework;
    using Fenlalio.CommonLibrary.Common.Models.CategoryFramework.Node;
    using Fenlalio.CommonLibrary.Common.Models.CategoryFramework.System;
    using Fenlalio.CommonLibrary.Services.Contracts.CategoryFramework.System;
    using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.RelativeScales;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Validation.RelativeEvaluationScale;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Validation.Generated;
    using AlneDex.Mvc.Common.Evaluation.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Metadata;
    
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        /// <summary>
        /// Base handler used to process a delete folder action
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the folder code and the folder name must be non-empty. Otherwise nothing
            // changes, no message is added and only the empty result is returned.
            if (!String.IsNullOrEmpty(this.DeleteFolderFolderCode) && !String.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are compared case-insensitively in the current culture.
                // SingleOrDefault throws if more than one folder matches both values.
                FolderModelValueNode folderToDelete = this.Model.ExtraFolders.Value.SingleOrDefault(folder => 
                    folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // A missing match and a node without a value both fall through to the error
                // message below.
                if (folderToDelete != null && folderToDelete.HasValue)
                {
                    //select the folder
                    this.Model.SelectedFolder.Value = folderToDelete.Value;

                    // The folder is removed from ExtraFolders while SelectedFolder still refers to
                    // it. It is then deleted, and the selection is cleared, so no model field is
                    // left pointing at the removed folder.
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;

                    // The message text comes from the global sentence with the given fallback, and
                    // the deleted folder's name is put in place of {0}.
                    this.AddMessageToPanel(MessageType.SuccessMessage, 
                        String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));

                    // The perspective for an empty folder name is stored as the current folder
                    // name. This has to happen before ResetManagement, which reads
                    // FolderFolderName to pick the perspective, the sort order and the folder
                    // widget to refresh.
                    this.FolderFolderName = this.GetCurrentPerspective(String.Empty).ToString();

                    // Passing true also recomputes the perspective and refreshes the folder
                    // widget, so the deleted folder no longer appears.
                    this.ResetManagement(true);

                    //repaint the folder widget
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                            // Renders the folders box into the response writer, so the page can
                            // replace its folder list without a full reload.
                            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                        }
                    }
                    else
                    {
                        // Reached when the code and name are given but no folder matches them, or
                        // the match has no value.
                        this.AddMessageToPanel(MessageType.ErrorMessage, 
                            String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                    }
                }

                // An empty result is returned in every case. Any visible output goes out through
                // the message panel and the HTML writers used above.
                return new EmptyResult();
            }

        /// <summary>
        /// Sets the selected folder's additional advanced search parameters
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // A fresh criteria model replaces the old one when none exists, or always when model
            // storage is enabled. In that case each folder starts from blank criteria instead of
            // keeping values left by an earlier folder.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new RelativeEvaluationScaleSearchQueryParametersModel();
            }

            // With no selected folder the method stops here, possibly after creating the empty
            // criteria above.
            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }

            // A folder with no arguments, or an empty argument list, leaves the criteria unchanged
            // apart from the reset above.
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Each argument is matched case-insensitively by its name. Names not listed below are
            // ignored, and a later argument with the same name overwrites an earlier one.
            foreach (FolderArgumentModelValueNode folderArgumentValueElement in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (folderArgumentValueElement.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false" in any letter case and throws
                    // on any other text.
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(folderArgumentValueElement.Value.Value.Value);
                }
                
                if (folderArgumentValueElement.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = folderArgumentValueElement.Value.Value.Value;
                }
                                
                if (folderArgumentValueElement.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Name.Value = folderArgumentValueElement.Value.Value.Value;
                }
                                
                if (folderArgumentValueElement.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Description.Value = folderArgumentValueElement.Value.Value.Value;
                }
                                
                if (folderArgumentValueElement.Value.Name.Value.Equals("InputType", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse is case-sensitive. It throws if the text names no
                    // ScaleInputTypeDataContract member, and it also accepts a numeric string.
                    this.Model.SearchCriteria.Value.InputType.Value = (ScaleInputTypeDataContract) ScaleInputTypeDataContract.Parse(typeof(ScaleInputTypeDataContract), folderArgumentValueElement.Value.Value.Value);
                }
                            }
        }

        /// <summary>
        /// Gets the selected folder
        /// </summary>
        /// <param name="folderName">Folder name to look for</param>
        /// <param name="folderCode">Folder code to look for</param>
        private FolderModel GetSelectedFolder(String folderName, String folderCode)
        {
            // The result stays null when there are no extra folders or no folder matches.
            FolderModel result = null;

            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // Here the name is compared with ==, so it is exact and case-sensitive, unlike the
                // case-insensitive lookup in DeleteFolderInternal.
                FolderModelValueNode selectedFolder = this.Model.ExtraFolders.Value.SingleOrDefault(f => 
                    f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (selectedFolder != null)
                {
                    result = selectedFolder.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Resets everything in order to bring it back to normal
        /// </summary>
        private void ResetManagement(Boolean updatePerspective)
        {
            if (updatePerspective)
            {
                // Advanced parameters are hidden only when model storage is enabled. Otherwise
                // their display state is kept across the reset.
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            }

            // Sort order falls back to the default defined for the current folder.
            this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
            // Paging restarts on the first page. For example, with DefaultGridPageSize set to 20,
            // the grid shows rows 1 to 20. Int32.Parse throws if that app setting is missing or
            // not numeric.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The search runs first and the SearchExecuted flag is cleared afterwards, so the flag
            // reads false once the reset is done.
            this.PerformSearch(false);
            this.Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                this.RefreshFolderWidget(this.FolderFolderName);
            }

            // The middle cell is rebuilt before its title is set. The folder label is shown in
            // upper case only when the selected folder has an owner and the title span exists.
            this.InitializeMainTableRowMiddleCell1Element();
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                // Writes the rebuilt middle cell, with its grid and title, to the response.
                this.WriteCell(htmlTextWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Resets only the parts that are important in the context of a custom folder
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // Resets the same paging values as ResetManagement but never changes
            // DisplayAdvancedParams or the sort order.
            this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The old custom results are discarded before PerformCustomSearch fills the grid
            // again.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            this.PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(this.FolderFolderName);
            this.CleanUpTitleFields();

            // Unlike ResetManagement, this sets the title without checking that the span exists.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            // The fields partial is written last, after the title has been set and the grid and
            // folder widget refreshed.
            this.WriteFieldsPartial();
        }
    }
}
