/*
 * Saves the current search as a new general folder for the holiday management screen, then
 * rebuilds the two folder widgets and writes their HTML straight into the response. The save fills
 * the owner code from the current user or company, creates a fresh GUID folder code and copies the
 * arguments of the current context URL, then persists the folder and adds it to the model's extra
 * folders. AddExtraFolders is the shared step that feeds every extra folder into both widgets, so
 * it must run after the widgets are initialized and before they are rendered. Small helpers map
 * folder names to perspectives, action names and a sort order, and FolderInternal loads a chosen
 * folder and resets the screen for its type.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Xml.Serialization;
    
    using Fenlalio.CommonLibrary.Common.Services;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MetaModels.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
    using AlneDex.Services.Community.Contracts.Common;

/// <summary>
/// Controller class Generated
/// </summary>
public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel> {

    #region Actions and implement methods

    #region Action SaveSearchAjax

    /// <summary>
    /// The implementation of Action [SaveSearchAjax:#0-TAY517]
    /// </summary>
    protected virtual ActionResult SaveSearchAjaxInternal() {
{
            // The folder being saved comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel nFolder = model.NewFolder.Value;
            // Only USER and COMPANY set the owner code; any other owner type keeps whatever code
            // the popup supplied.
            switch (nFolder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.USER:
                    nFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.COMPANY:
                    nFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID is used on every save, so saving the same search twice gives two separate
            // folders.
            nFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
            nFolder.ScreenCode.Value = ScreenCode;
            nFolder.FolderType.Value = FolderTypeDataContract.GENERAL;
            // When no label was entered the folder name is used, so a folder named "Open" with no
            // label gets the label "Open".
            nFolder.Label.Value = (nFolder.Label.HasValue ? nFolder.Label.Value : nFolder.Name.Value);

            // When the URL gives no arguments, Arguments stays unset, and AddExtraFolders then
            // passes null arguments to the perspective widget for this folder.
            var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (arguments != null)
            {
                nFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argument in arguments)
                {
                    var temp = new FolderArgumentModel();
                    temp.Name.Value = argument.Name;
                    // Each URL argument value is read through StringValueWrapper, and only its
                    // string value is stored.
                    temp.Value.Value = (argument.Value as StringValueWrapper).Value;

                    FolderArgumentModelValueNode valueNode = new FolderArgumentModelValueNode(temp);
                    nFolder.Arguments.Value.AddChildNode(valueNode);
                }
            }
            // The folder is persisted before the confirmation message is queued, so the message
            // follows a completed save.
            nFolder.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFO, String.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), nFolder.Name.Value));
            // The widgets are rebuilt from scratch here. The extra folders are added back
            // afterwards by AddExtraFolders.
            InitializeFolderWidgets();
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            // The new folder is appended after any extra folders already in the model, so it is
            // listed last in both widgets.
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(nFolder));

            AddExtraFolders();

            // Both widgets are written directly to the response output. That is why the action
            // returns an EmptyResult instead of a view.
            using (var response = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(response);
    
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(response);
            }
                
            return new EmptyResult();
}
        }
        #endregion
        
        #region Implement AddExtraFolders method
        /// <summary>
        /// Adds each folder in Model.ExtraFolders to both widgets. The perspective widget gets the
        /// folder's arguments as a CUD list, and the folder box gets an ownership flag. It does
        /// nothing when ExtraFolders is unset.
        /// </summary>
        private void AddExtraFolders() {
            if (Model.ExtraFolders.HasValue)
            {
                // This starting value is always overwritten in the loop before it is used.
                bool isMine = true;

                foreach (var item in Model.ExtraFolders.Value)
                {
                    FolderArgumentCUDListDataContract args = null;

                    if (item.Value.Arguments.HasValue)
                    {
                        args = CommonModelsAdapter.TransformToCUDList(item.Value.Arguments);
                    }

                    // A USER folder always counts as the current user's own. Otherwise it counts
                    // as theirs only when it is a COMPANY folder created by the current user, and
                    // any other owner type gives false.
                    if (item.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.USER)
                    {
                        isMine = true;
                    }
                    else
                    {
                        isMine = item.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.COMPANY
                            && item.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(item.Value.Name.Value, item.Value.FolderCode.Value, args);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(item.Value.Name.Value, item.Value.FolderCode.Value, isMine);
                }
            }
        }
        #endregion

        #region Methods
        
        #region Get Current Action name for current perspective
        /// <summary>
        /// Returns the Action name of current perspective
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCurrentActionName()
        {
            // Any perspective other than All or Calendar gives null.
            switch(this.Model.CurrentPerspective)
            {
                case HolidayManagementPerspectiveEnum.All:
                    return "All";
                case HolidayManagementPerspectiveEnum.Calendar:
                    return "Calendar";
                default:
                    return null;
            }
        }
        #endregion
        
        #region Get Perspective Enumeration corresponding to the folder name
        
        /// <summary>
        /// Unknown or null folder names fall back to Calendar, which matches the
        /// DefaultSelectedFolderName set in RefreshFolderWidget.
        /// </summary>
        private HolidayManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName)
            {
                case "All":
                    return HolidayManagementPerspectiveEnum.All;
                case "Calendar":
                    return HolidayManagementPerspectiveEnum.Calendar;
                default:
                    return HolidayManagementPerspectiveEnum.Calendar;
            }
        }

        #endregion
        #region Get the search order corresponding to the folder

        /// <summary>
        /// Every branch, including the default, returns NamingAsc, so the folder name does not
        /// change the result.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName)
            {
                case "All":
                    return AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.NamingAsc;
                case "Calendar":
                    return AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.NamingAsc;
                default:
                    return AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract.NamingAsc;
            }
        }
        
        #endregion
        
        
        #region Initialize Folder Widgets
        
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        #endregion
        
        #region Refresh Folder Widget
        
        /// <summary>
        /// Rebuilds both folder widgets with the extra folders and marks folderName as selected.
        /// Only the perspective widget is written to the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "Calendar";
            // The selected folder's arguments come from the request URL, while
            // SaveSearchAjaxInternal reads CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (var response = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(response);
            }
        }
        
        #endregion
        

    #endregion

    #endregion

    



    /// <summary>
    /// Implementing the Interaction Folder.
    /// </summary>
    /// <returns></returns>
    protected virtual ActionResult FolderInternal() {
        // The selected folder is looked up from the requested folder name and code. Its advanced
        // search parameters are applied before the reset is chosen.
        this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
        SetSelectedFolderAdvancedSearchParameters();
        // A missing folder is handled the same way as a GENERAL folder, with a full
        // ResetManagement(true).
        if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.GENERAL){
            ResetManagement(true);
        }
        else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CUSTOM){
            // Only CUSTOM folders take this path. Other folder types cause no reset.
            ResetCustomFolderManagement();
        }
        // Nothing is rendered here. The result is empty whatever the folder type.
        return new EmptyResult();
    }
    }
}
