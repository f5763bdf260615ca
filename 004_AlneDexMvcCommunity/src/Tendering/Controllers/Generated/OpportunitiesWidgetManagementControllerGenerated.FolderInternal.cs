/*
 * Resolves and deletes the saved search folders of the opportunities widget management screen.
 * FolderInternal looks up the requested folder in Model.ExtraFolders, stores it in
 * Model.SelectedFolder, copies the folder's saved arguments into the search criteria, and then
 * resets the screen according to the folder type. DeleteFolderInternal finds a folder by name and
 * code, removes and deletes it, resets the screen and renders the folders box to the response
 * writer. Both actions return an EmptyResult, so any output comes from panel messages and directly
 * rendered markup. Model.SelectedFolder is the shared state: it must be set before
 * SetSelectedFolderAdvancedSearchParameters reads it.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    /// <summary>
    /// Class holding the control logic of MVC controller 'OpportunitiesWidgetManagement'.
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
    {
        #region Actions implementation
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            // This must run before SetSelectedFolderAdvancedSearchParameters, which reads
            // SelectedFolder. The lookup is case-sensitive, unlike the matching in
            // DeleteFolderInternal, and it yields null when ExtraFolders is empty or has no match.
            Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or a Common folder gets a full ResetManagement(true). A Custom
            // folder gets ResetCustomFolderManagement. Any other folder type gets no reset at all.
            if (((Model.SelectedFolder.HasValue == false) || (Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Common)))
            {
                this.ResetManagement(true);
            }
            else
            {
                if ((Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)))
                {
                    this.ResetCustomFolderManagement();
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region Actions implementation
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = default(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode);
            System.Web.UI.HtmlTextWriter writer = default(System.Web.UI.HtmlTextWriter);
            // Both the code and the name are required. If either is empty, nothing is deleted and
            // no message is added.
            if (((String.IsNullOrEmpty(this.DeleteFolderFolderCode) == false) 
                        && (String.IsNullOrEmpty(this.DeleteFolderFolderName) == false)))
            {
                // Name and code are compared case-insensitively. SingleOrDefault throws
                // InvalidOperationException if two folders match, for example "Roads"/"R1" and
                // "roads"/"r1".
                folder = Model.ExtraFolders.Value.SingleOrDefault(((f) => 
                            (f.Value.Name.Value.Equals(this.DeleteFolderFolderName, System.StringComparison.CurrentCultureIgnoreCase) 
                            && f.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, System.StringComparison.CurrentCultureIgnoreCase))));
                if (((folder != null)
                            && folder.HasValue))
                {
                    // The folder is routed through SelectedFolder so that Remove and Delete act on
                    // the same instance. It is then cleared so later steps do not see the deleted
                    // folder as selected.
                    Model.SelectedFolder.Value = folder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, String.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The folder name is replaced by the current perspective, with String.Empty as
                    // the default argument, before the screen is reset.
                    this.FolderFolderName = GetCurrentPerspective(String.Empty).ToString();
                    this.ResetManagement(true);
                    // The refreshed folders box is written straight to the response. The using
                    // block disposes the writer once rendering ends.
                    using (writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // This message is reached when no folder, or a valueless node, matches the
                    // given name and code.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, String.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region Supporting Methods
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // A fresh criteria object is created when none exists or when model storage is
            // enabled. Otherwise the existing criteria are kept, and fields that no folder
            // argument names keep their previous values.
            if (((Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled))
            {
                Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel();
            }
            // With no selected folder, or a folder without arguments, the method stops after the
            // criteria step.
            if (Model.SelectedFolder.HasValue == false)
            {
                return;
            }
            if (((Model.SelectedFolder.Value.Arguments.HasValue == false) 
                        || (Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)))
            {
                return;
            }
            // Each argument is tested against every known name, ignoring case, and unknown names
            // are ignored. If a name repeats, the last argument wins. For example, an argument
            // Title = "bridge" sets SearchCriteria.Title to "bridge".
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // Boolean.Parse accepts only "true" or "false", ignoring case and surrounding
                    // white space. Any other stored value throws FormatException and stops the
                    // loop.
                    Model.DisplayAdvancedParams.Value = System.Boolean.Parse(argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Title", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Title.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Description", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("WidgetCode", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.WidgetCode.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("MarketCode", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.MarketCode.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("ProcedureProfileName", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.ProcedureProfileName.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("CompanyCode", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.CompanyCode.Value = argument.Value.Value.Value;
                }
                // CompanyCodeText is stored on the model itself, not on the search criteria.
                if (argument.Value.Name.Value.Equals("CompanyCodeText", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.CompanyCodeText.Value = argument.Value.Value.Value;
                }
            }
        }
        
        /// <summary>
        /// Returns the folder from ExtraFolders whose name and code exactly equal the arguments, or
        /// null when there is no match or the collection is empty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel result = null;
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = default(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode);
            if ((Model.ExtraFolders.HasValue && (Model.ExtraFolders.Value.ChildNodesCount > 0)))
            {
                // The comparison is case-sensitive. SingleOrDefault throws
                // InvalidOperationException when more than one folder has the same name and code.
                folder = Model.ExtraFolders.Value.SingleOrDefault(((f) => 
                            ((f.Value.Name.Value == folderName) && ((string)f.Value.FolderCode == folderCode))));
                if ((folder != null))
                {
                    result = folder.Value;
                }
            }
            return result;
        }
        #endregion
    }
}
