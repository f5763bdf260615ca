/*
 * Deletes a user's extra folder from the operation-type management page, resets the page
 * afterwards, and restores search settings saved with a selected folder. DeleteFolderInternal
 * finds the folder by name and code in Model.ExtraFolders, removes and deletes it, sets
 * FolderFolderName from GetCurrentPerspective, then calls ResetManagement and renders the folders
 * box. ResetManagement and ResetCustomFolderManagement both reset the Model paging fields, run a
 * search, clear SearchExecuted and rebuild the middle cell.
 * SetSelectedFolderAdvancedSearchParameters copies the selected folder's stored arguments into
 * Model.SearchCriteria.
 */
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.Mvc.Community.Operations.Controllers.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Sections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
        /// <summary>
        /// Represents the abstract base class for all generated Web controllers for the OperationType instance type.
        /// Extends the basic community management controller base.
        /// Includes skeleton methods for instance management.
        /// </summary>
        public abstract partial class OperationTypeManagementControllerGenerated: CommunityManagementControllerBase<OperationTypeManagementModel>
        {
              #region action result methods
            protected virtual ActionResult DeleteFolderInternal()
            {
                // If either request value is empty, nothing is changed, no message is posted and
                // an empty result is still returned.
                if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
                {
                    // Name and code are both compared case-insensitively, and SingleOrDefault
                    // throws if more than one folder matches the pair.
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folderModel = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                    if (folderModel != null && folderModel.HasValue)
                    {
                        // The match becomes the selected folder so that Remove and Delete both act
                        // on the instance held by SelectedFolder.
                        this.Model.SelectedFolder.Value = folderModel.Value;                        

                        this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);

                        this.Model.SelectedFolder.Value.Delete();
                        // Clearing the selection after deletion keeps ResetManagement from putting
                        // the deleted folder's label in the grid title.
                        this.Model.SelectedFolder.Value = null;

                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                        // The perspective returned for an empty name becomes the current folder
                        // name, which ResetManagement then uses for the perspective, sort order
                        // and folder widget.
                        FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

                        ResetManagement();

                        // The folders box is rendered after the reset, so its markup reflects the
                        // list without the deleted folder.
                        using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                        {
                            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(sw);
                        }
                    }
                    else
                    {
                        // Reached when no folder matches or the match holds no value; only an
                        // error message is posted and the model is left as it was.
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!") , DeleteFolderFolderName));
                    }
                }

                return new EmptyResult();
            }
            #endregion

            #region protected/private methods

            protected virtual void SetSelectedFolderAdvancedSearchParameters()
            {
                // Existing criteria are discarded whenever model storage is enabled, and a new
                // object is also created when none exists, so the assignments below always have a
                // target.
                if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                {
                    Model.SearchCriteria.Value = new OperationTypeSearchQueryParametersModel();
                }
                if (Model.SelectedFolder.HasValue)
                {
                    if (Model.SelectedFolder.Value.Arguments.HasValue && Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount > 0)
                    {
                        foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
                        {
                            // Argument names match case-insensitively and unknown names are
                            // ignored; bool.Parse accepts only true or false in any case, for
                            // example "True", and throws on anything else such as "yes".
                            if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                                Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);

                            if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                                Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                            if (argument.Value.Name.Value.Equals("Reference", StringComparison.CurrentCultureIgnoreCase))
                                Model.SearchCriteria.Value.Reference.Value = argument.Value.Value.Value;
                            if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                                Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                            // Enum.Parse throws if the stored text is neither a member name nor a
                            // numeric value of BaseStateDataContract.
                            if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                                Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value);
                        }
                    }
                }
            }

            /// <summary>
            /// Unlike DeleteFolderInternal, the name and code comparison here is case-sensitive;
            /// returns null when there are no extra folders or no match, and SingleOrDefault throws
            /// on duplicates.
            /// </summary>
            private FolderModel GetSelectedFolder(string folderName, string folderCode)
            {
                FolderModel selectedFolder = null;

                if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
                {
                    var folderModel = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                    if (folderModel != null)
                    {
                        selectedFolder = folderModel.Value;
                    }
                }
                return selectedFolder;
            }

            /// <summary>
            /// With updatePerspective false, the perspective and folder widget are kept and only
            /// sort order, paging, search and grid are reset.
            /// </summary>
            private void ResetManagement(bool updatePerspective = true)
            {

                if (updatePerspective)
                {
                    if (this.ModelStorageEnabled)
                    {
                        Model.DisplayAdvancedParams.Value = false;
                    }
                    Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
                }

                // The default sort order depends on FolderFolderName, so callers must set that
                // name before calling.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);

                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                // With a DefaultGridPageSize setting of 25, page 0 spans rows 1 to 25; int.Parse
                // throws if the setting is missing or not numeric.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                PerformSearch(false);
                // The flag is cleared after PerformSearch, so it is false after every reset.
                Model.SearchExecuted.Value = false;

                if (updatePerspective)
                {
                    RefreshFolderWidget(FolderFolderName);
                }

                InitializeMainTableRowMiddleCell1Element();

                // The grid title is replaced only when the selected folder has an owner and the
                // title element exists; the folder label is upper-cased.
                if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());

                // Writes the middle cell that holds the grid, which
                // InitializeMainTableRowMiddleCell1Element has just rebuilt.
                using (HtmlTextWriter sw = this.CreateHtmlTextWriter())
                {
                    this.WriteCell(sw, this._tblMainTableTrRowMiddleTdCell1);
                }


            }

            /// <summary>
            /// Custom-query counterpart of ResetManagement: it always updates the perspective,
            /// empties CustomQueryResult before PerformCustomSearch, and redraws the custom grid
            /// from page 0.
            /// </summary>
            private void ResetCustomFolderManagement()
            {
                #region initialize page number and quantity per page
                Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
                #endregion
                PerformCustomSearch();
                Model.SearchExecuted.Value = false;
                this.InitializeFieldsPartial();
                this.RefreshCustomSearchGrid(0);
                this.RefreshFolderWidget(this.FolderFolderName);
                this.CleanUpTitleFields();
                // The title element is dereferenced here without the null check used in
                // ResetManagement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
                this.WriteFieldsPartial();
            }
            #endregion
        }
}
