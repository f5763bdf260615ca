/*
 * Helpers for the controller's advanced search filter, which reset and seed the search criteria on
 * the model. Both the folder-seeding and the clearing paths first re-enable the search criteria
 * and then write values; clearing also selects the folder entry whose code matches the ALL fixed
 * view. Two helpers turn a user list into a string of codes, each followed by a semicolon. The
 * refresh helper drops the cached flat-tree data, reinitializes the list and detail elements, and
 * renders both into one writer.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : OpportunityDossierWorkspaceControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewInfiniteScrollFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent
    {
		#region Filter section

        #region Private methods
        /// <summary>
        /// A null folderCode clears the folder view state and enables it. Any other value is stored
        /// and then looked up in the folder tree.
        /// </summary>
        private void FillAdvancedSearchFieldsWithSystemFolderArguments(string folderCode, bool extraFolderIsGuid, bool lockElements = false)
        {
            // This runs before any value is written, so criteria disabled earlier become editable
            // again.
            EnableAllSearchCriteriaModelAttributes();

            #region FolderCode
            if (folderCode != null)
            {
                Model.FolderViewState.Value = folderCode;
                // This holds the selected-folder node. Its value is replaced below only when a
                // tree entry matches.
                FolderModelValueNode folder = Model.FindingInSelectedFolder;

                var folderTree = Model.FindingInSelectFolders.Value;
                // Matching is case-sensitive string equality on the folder code of each tree
                // entry. If none matches, the current selection is kept.
                var matchingFolder = folderTree.FirstOrDefault(f =>
                    f.Value.FolderCode.Value.Equals(folderCode)
                );
                if (matchingFolder != null)
                {
                    folder.Value = matchingFolder.Value;
                }
            }
            else
            {
                Model.FolderViewState.Value = null;
                Model.FolderViewState.IsEnabled = true;
            }
            #endregion
        }



        /// <summary>
        /// Sets IsEnabled to true on each listed criterion, including the folder picker and both
        /// user lists. It changes no values.
        /// </summary>
        private void EnableAllSearchCriteriaModelAttributes()
        {
            Model.ReferenceToSearch.IsEnabled = true;
            Model.NameToSearch.IsEnabled = true;
            Model.DescriptionToSearch.IsEnabled = true;
            Model.ProcedureProfileToSearchUniqueName.IsEnabled = true;
            Model.CreateDateFromToSearch.IsEnabled = true;
            Model.CreateDateToToSearch.IsEnabled = true;

            Model.StateToSearch.IsEnabled = true;
            Model.GlobalKeyword.IsEnabled = true;
            Model.FindingInSelectedFolder.IsEnabled = true;

            Model.LocationToSearch.IsEnabled = true;
            Model.ReplyDeadlineFromToSearch.IsEnabled = true;
            Model.ReplyDeadlineToToSearch.IsEnabled = true;
            Model.ViewedByUserList.IsEnabled = true;
            Model.RepliedByUserList.IsEnabled = true;

        }

        /// <summary>
        /// Walks the child nodes and appends each UserCode followed by ";". A null or childless
        /// list returns null, not an empty string. For example, codes A and B give "A;B;", keeping
        /// the trailing separator.
        /// </summary>
        private string createJsonStringByUserRef(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode> userList)
        {
            string strCreated = null;

            if ((userList != null) && userList.ChildNodesCount > 0)
            {
                foreach (var user in userList)
                {
                    // strCreated starts as null, and C# string concatenation treats null as empty,
                    // so the first pass yields "A;" rather than a leading null marker.
                    strCreated = strCreated + user.Value.UserCode.Value + ";";
                }
            }

            return strCreated;

        }
        /// <summary>
        /// Criteria are re-enabled first so that every cleared field is also editable afterwards.
        /// </summary>
        private void ClearAllAdvancedSearchFields()
        {
            EnableAllSearchCriteriaModelAttributes();
            Model.ReferenceToSearch.Value = null;
            Model.NameToSearch.Value = null;
            Model.DescriptionToSearch.Value = null;
            Model.ProcedureProfileToSearchUniqueName.Value = null;
            Model.CreateDateFromToSearch.Value = null;
            Model.CreateDateToToSearch.Value = null;
            Model.ReplyDeadlineFromToSearch.Value = null;
            Model.ReplyDeadlineToToSearch.Value = null;

            Model.BuyerToSearch.Value = null;
            Model.LocationToSearch.Value = null;
            Model.StateToSearch.Value = null;
            Model.GlobalKeyword.Value = null;

            // The user lists are emptied in place with ClearChildNodes rather than replaced. This
            // happens only when both the node and its value exist.
            if ((Model.ViewedByUserList != null) && (Model.ViewedByUserList.Value != null))
            {
                Model.ViewedByUserList.Value.ClearChildNodes();
            }

            if ((Model.RepliedByUserList != null) && (Model.RepliedByUserList.Value != null))
            {
                Model.RepliedByUserList.Value.ClearChildNodes();
            }

            // The serialized user-list fields are cleared as well, so they stay consistent with
            // the emptied lists.
            Model.RepliedByUserListJSON.Value = null;
            Model.ViewedByUserListJSON.Value = null;

            // The code assumes the folder tree contains an entry whose code equals the string form
            // of ALL. That entry's value becomes the selected folder.
            Model.FindingInSelectedFolder.Value = Model.FindingInSelectFolders
                    .Value.FirstOrDefault(f => f.Value.FolderCode.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract.ALL.ToString())
                ).Value;


        }

        /// <summary>
        /// The selection and detail key are cleared before reinitializing, so the detail form is
        /// rebuilt with no dossier chosen.
        /// </summary>
        private void RefreshOpportunityDossierList()
        {
            // Reset the current selected opportunity dossier profile
            Model.SelectedOpportunityDossierUniqueIdentifier.Value = null;
            Model.OpportunityDossierDetailModelKey.Value = null;

            // Force reregistration of entities
            if (Model.HasElementData(OPPORTUNITY_DOSSIER_FLAT_TREE_DATA))
            {
                Model.RemoveElementData(OPPORTUNITY_DOSSIER_FLAT_TREE_DATA);
            }

            // Both elements are initialized before either one is rendered.
            InitializeOpportunityDossierListFTElement();
            InitializeOpportunityDossierDetailFormElement();
            // The list and then the detail form are written to the same writer, which is disposed
            // when the block ends.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fltOpportunityDossierListFT.Render(writer);
                _frmOpportunityDossierDetailForm.Render(writer);
            }
        }

        /// <summary>
        /// This differs from createJsonStringByUserRef in three ways. It reads Code instead of
        /// UserCode, it accesses HasValue on userList directly, and it starts from "" once items
        /// exist. A valueless or empty collection returns null. Codes X and Y give "X;Y;".
        /// </summary>
        private string ConvertUserListToString(AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode userList)
        {

            string strCreated = null;

            if (userList.HasValue && userList.Value.Count() > 0)
            {
                strCreated = "";
                foreach (var user in userList.Value)
                {
                    strCreated = strCreated + user.Value.Code.Value + ";";
                }
            }

            return strCreated;

        }
        #endregion	Private methods
        #endregion	Filter section
    }
}
