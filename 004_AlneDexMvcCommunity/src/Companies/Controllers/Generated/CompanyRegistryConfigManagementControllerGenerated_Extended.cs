/*
 * Folder actions for the company registry configuration management screen, written as part of a
 * partial controller class. The delete action finds a folder among the model's extra folders by
 * name and code, ignoring case. It removes and deletes that folder, posts a message, resets the
 * management state and renders the folders box again. Another method copies a selected folder's
 * stored name/value arguments into the search criteria and model fields. A private helper looks up
 * a folder by exact name and code.
 */
using System;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    
    
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        
        /// <summary>
        /// Nothing happens unless both the folder code and the folder name are non-empty; in that
        /// case no message is posted, and every path returns an EmptyResult.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
        {
            if ((((string.IsNullOrEmpty(this.DeleteFolderFolderCode) == false) 
                        && (string.IsNullOrEmpty(this.DeleteFolderFolderName) == false))))
            {
                // Matching uses the current culture and ignores case, so "Main" and "MAIN" find
                // the same folder; if two folders match, SingleOrDefault throws
                // InvalidOperationException.
                FolderModelValueNode folderToBeRemoved = System.Linq.Enumerable.SingleOrDefault(this.Model.ExtraFolders.Value, (folder => (folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase) 
                                && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase))));
                // A missing match (null) and a node without a value are both treated as not found
                // and produce the error message.
                if (((folderToBeRemoved != null) 
                            && folderToBeRemoved.HasValue))
                {
                    // The folder passes through SelectedFolder so that the removal and Delete act
                    // on the same instance. Clearing the selection afterwards leaves it pointing
                    // at nothing rather than at the deleted folder.
                    this.Model.SelectedFolder.Value = folderToBeRemoved.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The folder name is reset to the text of the current perspective, looked up
                    // with an empty string argument.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);
                    // The folders box widget is rendered through the writer after the reset, so
                    // the rendered list no longer holds the removed folder.
                    using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigSearchQueryParametersModel searchCriteria;
            // Existing criteria are reused only when they are non-null and model storage is
            // disabled. For example, with storage enabled, fresh criteria replace any existing
            // ones.
            if ((((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled) 
                        == false))
            {
                searchCriteria = this.Model.SearchCriteria.Value;
            }
            else
            {
                searchCriteria = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigSearchQueryParametersModel();
                this.Model.SearchCriteria.Value = searchCriteria;
            }
            if (this.Model.SelectedFolder.HasValue)
            {
                // This early return happens after the criteria may already have been replaced, so
                // a folder without arguments still leaves empty criteria in the model.
                if (((this.Model.SelectedFolder.Value.Arguments.HasValue == false) 
                            || (this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)))
                {
                    return;
                }
                // Each argument is matched by name, ignoring case; unknown names are ignored, and
                // a repeated name overwrites the earlier value.
                foreach (FolderArgumentModelValueNode arg in this.Model.SelectedFolder.Value.Arguments.Value)
                {
                    System.DateTime createDateFrom;
                    System.DateTime createDateTo;
                    System.DateTime versionDateFrom;
                    System.DateTime versionDateTo;
                    if ((string.Equals(arg.Value.Name.Value, "DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase) == true))
                    {
                        // Boolean.Parse accepts only "True" or "False" (any case) and throws
                        // FormatException on other text. The Id, State and flag arguments all fail
                        // this way on bad text.
                        this.Model.DisplayAdvancedParams.Value = System.Boolean.Parse(arg.Value.Value.Value);
                    }
                    if ((string.Equals(arg.Value.Name.Value, "AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase) == true))
                    {
                        searchCriteria.AllWords2Search.Value = arg.Value.Value.Value;
                    }
                    if ((string.Equals(arg.Value.Name.Value, "Id", System.StringComparison.CurrentCultureIgnoreCase) == true))
                    {
                        searchCriteria.Id.Value = System.Int64.Parse(arg.Value.Value.Value);
                    }
                    if ((string.Equals(arg.Value.Name.Value, "State", System.StringComparison.CurrentCultureIgnoreCase) == true))
                    {
                        // Enum.Parse here is case-sensitive and throws ArgumentException on an
                        // unknown name; a numeric string is accepted as the underlying value.
                        searchCriteria.State.Value = ((BaseStateDataContract)(System.Enum.Parse(typeof(BaseStateDataContract), arg.Value.Value.Value)));
                    }
                    // Dates use TryParse, so an unparsable date is skipped silently and the
                    // criteria keep their previous value.
                    if (string.Equals(arg.Value.Name.Value, "CreateDateFrom", System.StringComparison.CurrentCultureIgnoreCase)
                                && System.DateTime.TryParse(arg.Value.Value.Value, out createDateFrom))
                    {
                        searchCriteria.CreateDateFrom.Value = createDateFrom;
                    }
                    if (string.Equals(arg.Value.Name.Value, "CreateDateTo", System.StringComparison.CurrentCultureIgnoreCase)
                                && System.DateTime.TryParse(arg.Value.Value.Value, out createDateTo))
                    {
                        searchCriteria.CreateDateTo.Value = createDateTo;
                    }
                    if (string.Equals(arg.Value.Name.Value, "VersionDateFrom", System.StringComparison.CurrentCultureIgnoreCase)
                                && System.DateTime.TryParse(arg.Value.Value.Value, out versionDateFrom))
                    {
                        searchCriteria.VersionDateFrom.Value = versionDateFrom;
                    }
                    if (string.Equals(arg.Value.Name.Value, "VersionDateTo", System.StringComparison.CurrentCultureIgnoreCase)
                                && System.DateTime.TryParse(arg.Value.Value.Value, out versionDateTo))
                    {
                        searchCriteria.VersionDateTo.Value = versionDateTo;
                    }
                    if ((string.Equals(arg.Value.Name.Value, "PortalCode", System.StringComparison.CurrentCultureIgnoreCase) == true))
                    {
                        searchCriteria.PortalCode.Value = arg.Value.Value.Value;
                    }
                    if ((string.Equals(arg.Value.Name.Value, "PortalCodeText", System.StringComparison.CurrentCultureIgnoreCase) == true))
                    {
                        // The portal code text goes to the model rather than to the search
                        // criteria.
                        this.Model.PortalCodeText.Value = arg.Value.Value.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the delete lookup, this compares with ==, which is ordinal and case-sensitive. It
        /// returns null when there are no extra folders or nothing matches, and throws if more than
        /// one folder matches.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (((this.Model.ExtraFolders.HasValue == true) 
                        && (this.Model.ExtraFolders.Value.ChildNodesCount > 0)))
            {
                FolderModelValueNode selectedFolderValueNode = System.Linq.Enumerable.SingleOrDefault(this.Model.ExtraFolders.Value, (f => ((f.Value.Name.Value == folderName) 
                                && (f.Value.FolderCode.Value == folderCode))));
                if ((selectedFolderValueNode != null))
                {
                    selectedFolder = selectedFolderValueNode.Value;
                }
            }
            return selectedFolder;
        }
    }
}
