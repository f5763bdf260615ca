/*
 * Handles the folder side of the administrative user management screen: choosing a default search
 * order for a folder name, rebuilding and rendering the folder widgets, and the Folder and
 * DeleteFolder actions. FolderInternal looks up the requested folder among Model.ExtraFolders and
 * copies that folder's stored arguments into Model.SearchCriteria. It then resets either the
 * standard or the custom-folder management, depending on the folder type. DeleteFolderInternal
 * removes and deletes a matching extra folder, falls back to the current perspective and renders
 * the folder box straight to the response. Both actions return EmptyResult, so any HTML they
 * produce is written directly to the response.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Namespaces
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;                  
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.ReferenceData.Mvc.Client.Controls;
    using AlneDex.Mvc.Community.Users;
    #endregion

    /// <summary>
    /// The generated part of MembershipAdministrativeUserManagementController.
    /// </summary>
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {

        #region Private Methods

        /// <summary>
        /// Includes the default search sort order type for the selected folder name.
        /// </summary>
        /// <param name="folderName">Folder name.</param>
        /// <returns>The default search sort order type.</returns>
        private MembershipAdministrativeUserSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // The string switch is case-sensitive. A null, unknown or differently cased name
            // reaches the default branch, so "all" yields ByUpdateDate rather than
            // ByFirstAndLastName.
            switch (folderName)
            {
                case "LastModified":
                    return MembershipAdministrativeUserSearchOrderParamDataContract.ByUpdateDate;
                case "All":
                    return MembershipAdministrativeUserSearchOrderParamDataContract.ByFirstAndLastName;
                case "IsAdministrator":
                    return MembershipAdministrativeUserSearchOrderParamDataContract.ByAdministrativeUser;
                case "NormalUsers":
                    return MembershipAdministrativeUserSearchOrderParamDataContract.ByFirstAndLastName;
                default:
                    break;
            }

            // This is the result for every name not listed above, so it matches the "LastModified"
            // case.
            return MembershipAdministrativeUserSearchOrderParamDataContract.ByUpdateDate;
        }

        /// <summary>
        /// Initializes the folder widgets.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            // The top perspective-folder widget and the bottom folder-box widget are initialized
            // in this order.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Refresh folder widget. Including all its children, based on the received <paramref name="folderName"/> parameter.
        /// </summary>
        /// <param name="folderName"><see cref="FolderModel.Name"/> of the new <see cref="FolderModel"/> to be selected.</param>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            
            // The extra folders are added only after both widgets have been re-initialized above.
            AddExtraFolders();
                    
            // The selection is set after re-initialization so it lands on the freshly built
            // widget. The default "LastModified" maps to ByUpdateDate in
            // GetDefaultSearchOrderByFolder.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The folder arguments are taken from the full URL of the current request.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            // Only the perspective-folder widget is rendered, and it is written straight to
            // Response.Output instead of going through a view.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        /// Represents the Folder action implementation.
        /// </summary>
        /// <returns>The generated <see cref="ActionResult"/>.</returns>    
        protected virtual ActionResult FolderInternal()
        {
            // GetSelectedFolder returns null when no extra folder matches, for example for
            // built-in folder names.
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);

            //// Carrega os parametros de pesquisa na pasta de pesquisa avançada
            this.SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a Default folder goes through ResetManagement(true), and a
            // Custom folder goes through ResetCustomFolderManagement. Any other FolderType value
            // triggers neither reset.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Default)
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                this.ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Represents the DeleteFolder action implementation.
        /// </summary>
        /// <returns>The generated <see cref="ActionResult"/>.</returns>    
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name are required. If either is missing, no message is added
            // and the action simply returns EmptyResult.
            if (!String.IsNullOrEmpty(this.DeleteFolderFolderCode) && !String.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // The match is case-insensitive under the current culture. SingleOrDefault throws
                // InvalidOperationException if two extra folders match both name and code.
                var extraFolder = this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (extraFolder != null && extraFolder.HasValue)
                {
                    // The folder is made the selection first, and that same reference is then
                    // removed from ExtraFolders.
                    this.Model.SelectedFolder.Value = extraFolder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);

                    // Delete runs only after the folder has left the ExtraFolders list.
                    this.Model.SelectedFolder.Value.Delete();

                    // The selection is cleared so the reset below does not treat the deleted
                    // folder as selected.
                    this.Model.SelectedFolder.Value = null;

                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));

                    // FolderFolderName is pointed at the current perspective's name before the
                    // management is reset, so the reset uses the perspective instead of the
                    // deleted folder.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);

                    // Only the bottom folder box is re-rendered, through the writer from
                    // CreateHtmlTextWriter.
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    // This error message is added when no extra folder matches the given name and
                    // code.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Include the search parameters of the Advanced Search in this Search.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // When model storage is enabled, criteria kept from an earlier request are replaced
            // with an empty instance before the folder arguments are applied.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new MembershipAdministrativeUserSearchQueryParametersModel();
            }
            
            // With no selected folder, or a folder with no arguments, the criteria stay as set
            // above.
            if (!this.Model.SelectedFolder.HasValue || !this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            DateTime dateFrom;
            DateTime dateTo;
            
            // Each argument is tested against every known name, case-insensitively. If a name
            // repeats, the later argument overwrites the earlier one, and unknown names are
            // ignored.
            foreach (var argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {                    
                    // Boolean.Parse accepts only "true" or "false", ignoring case and surrounding
                    // whitespace. It throws FormatException on anything else and
                    // ArgumentNullException on null.
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
                }

                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {                                   
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("CompanyName", StringComparison.CurrentCultureIgnoreCase))
                {                                   
                    this.Model.SearchCriteria.Value.CompanyName.Value = argument.Value.Value.Value;
                }

                if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {                    
                    this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                }
                
                if (argument.Value.Name.Value.Equals("AdministrativeUser", StringComparison.CurrentCultureIgnoreCase))
                {
                    // This follows the same Boolean.Parse rules, so a value such as "1" throws
                    // FormatException.
                    this.Model.SearchCriteria.Value.AdministrativeUser.Value = Boolean.Parse(argument.Value.Value.Value);
                }

                // TryParse uses the current culture. A date that fails to parse is silently
                // skipped and leaves DateFrom unchanged.
                if (argument.Value.Name.Value.Equals("DateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out dateFrom))
                {
                    this.Model.SearchCriteria.Value.DateFrom.Value = dateFrom;
                }

                // An unparseable DateTo is likewise skipped without error.
                if (argument.Value.Name.Value.Equals("DateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argument.Value.Value.Value, out dateTo))
                {
                    this.Model.SearchCriteria.Value.DateTo.Value = dateTo;
                }
            }
        }
        #endregion
        /// <summary>
        /// Gets the selected <see cref="FolderModel"/>.
        /// </summary>
        /// <param name="folderName">Name of the folder to be selected.</param>
        /// <param name="folderCode">Code of the folder to be selected.</param>
        /// <returns>The selected <see cref="FolderModel"/>.</returns>    
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // The result stays null when ExtraFolders has no value, is empty, or holds no match.
            FolderModel selectedFolder = null;            

            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                // The name comparison here is exact and case-sensitive, unlike the
                // culture-insensitive match in DeleteFolderInternal. SingleOrDefault throws if
                // more than one folder matches.
                var folder = this.Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    selectedFolder = folder.Value;
                }
            }

            return selectedFolder;
        }
    }
}
