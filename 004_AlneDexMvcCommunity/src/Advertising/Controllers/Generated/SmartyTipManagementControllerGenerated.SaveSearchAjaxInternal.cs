/*
 * Saves the current search as a new folder from a popup form, then rebuilds the two folder widgets
 * and writes their HTML straight into the response instead of returning a view. The new folder is
 * added to Model.ExtraFolders, which AddExtraFolders walks to load custom folders into both
 * widgets. In both places that call AddExtraFolders, the widget initializers run first. The
 * remaining helpers map between perspective names and enum values, pick a default sort order per
 * folder name, re-render the folder tab strip for a chosen folder, and reset the management screen
 * when a folder is opened.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System.Web;
    using System.Web.Mvc;
    using global::Fenlalio.CommonLibrary.Client;
    using global::Fenlalio.CommonLibrary.Common.Enumerations;
    using global::Fenlalio.CommonLibrary.Exceptions;
    using global::Fenlalio.CommonLibrary.Identity;
    using global::Fenlalio.CommonLibrary.Log;
    using global::Fenlalio.CommonLibrary.Messages;
    using global::Fenlalio.CommonLibrary.MetaModels;
    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Converters;
    using global::Fenlalio.CommonLibrary.MvcLib.Export;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Results;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendars;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search;
    using global::Fenlalio.CommonLibrary.MvcLib.Views;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common;
    using global::AlneDex.CommonBusiness.Mvc;
    using global::AlneDex.Mvc.Community.Advertising.Controllers;
    using global::AlneDex.Mvc.Community.Advertising.Models;
    using global::AlneDex.Services.Community.Contracts.Advertising;
    using global::Newtonsoft.Json.Linq;
    
    
    #line 8 "SmartyTipManagementController.cs"
    public  abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel> {
        #region SaveSearchAjaxInternal
        
        #line 40 "SmartyTipManagementController.cs"
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal() {

            // The popup's posted data is fetched by its model key, and its NewFolder wrapper is
            // filled in below before it is persisted.
            var popupModel = GetModelInstance<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            
            // Get popup model wrapper and set properties
            var wrapperModel = popupModel.NewFolder;

            // Only User and Company owners get an OwnerCode here; any other owner type keeps
            // whatever code the popup supplied.
            switch (wrapperModel.Value.Owner.Value.OwnerType.Value) {
                
                case global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                
                wrapperModel.Value.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                
                break;
                case global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                
                wrapperModel.Value.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                
                break;
            }
            // A fresh GUID is used on every call, so saving the same search twice creates two
            // separate folders rather than updating one.
            wrapperModel.Value.FolderCode.Value = System.Guid.NewGuid().ToString();
            wrapperModel.Value.ScreenCode.Value = this.ScreenCode;
            // The folder is stored with type System. In FolderInternal, a selected folder of this
            // type takes the ResetManagement(true) branch, not the custom-folder branch.
            wrapperModel.Value.FolderType.Value = global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.System;
            // Label falls back to Name when none was given. For example, with Name "Open tips" and
            // no Label, the label becomes "Open tips".
            wrapperModel.Value.Label.Value = wrapperModel.Value.Label.HasValue ? wrapperModel.Value.Label.Value : wrapperModel.Value.Name.Value;

            // Get arguments
            var arguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            
            // When no arguments are parsed from the context URL, Arguments is left as it came from
            // the popup.
            if (arguments != null) {
                
                // A new node replaces any existing argument list, so only the arguments from the
                // current URL are saved.
                wrapperModel.Value.Arguments.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                
                foreach (var argument in arguments) {
                    
                    var argumentModel = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    
                    argumentModel.Name.Value = argument.Name;
                    // Each argument value is cast to StringValueWrapper. An argument holding any
                    // other wrapper type throws InvalidCastException here, before Persist runs.
                    argumentModel.Value.Value = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)argument.Value).Value;

                    var argumentWrapperModel = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(argumentModel);
                    
                    wrapperModel.Value.Arguments.Value.AddChildNode(argumentWrapperModel);
                }
            }

            // Persist
            wrapperModel.Value.Persist();
            
            // The success text comes from the global sentence "Global.Messages.CreatedFolder",
            // falling back to "Folder {0} created.", with the folder's Name put in place of {0}.
            this.AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), wrapperModel.Value.Name.Value));
            
            // INITIAL LIST LOAD
            InitializeFolderWidgets();

            // ExtraFolders is created on first use, so the new folder can be appended even when no
            // custom folders were loaded before.
            if (!this.Model.ExtraFolders.HasValue) {
                
                this.Model.ExtraFolders.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            
            // The saved folder is appended here so that the following AddExtraFolders call
            // includes it in both widgets.
            this.Model.ExtraFolders.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(wrapperModel.Value));

            // LOADS CUSTOM FOLDERS INTO THE FOLDER WIDGETS
            AddExtraFolders();

            // The widgets are rendered directly into the response output. Returning EmptyResult
            // afterwards keeps MVC from writing anything further.
            var context = base.ControllerContext.HttpContext;

            using (var wr = new global::System.Web.UI.HtmlTextWriter(context.Response.Output)) {
                
                // The tab strip is written first and the folder box second, so the caller receives
                // the two HTML fragments in that order.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(wr);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(wr);
            }

            return new EmptyResult();
        }
        #endregion
        #region AddExtraFolders
        
        #line 153 "SmartyTipManagementController.cs"
        /// <summary>
        /// Each entry in Model.ExtraFolders is added to the tab strip as a searchable folder and to
        /// the folder box as a link. Nothing happens when ExtraFolders has no value.
        /// </summary>
        private void AddExtraFolders() {

            if (this.Model.ExtraFolders.HasValue) {
                
                // This starting value is overwritten on every iteration before it is used.
                var owner = true;
                foreach (var extraFolder in this.Model.ExtraFolders.Value) {
                    
                    // Saved arguments are converted to a CUD list for the tab strip; a folder
                    // without arguments passes null.
                    var argumentsCUDList = extraFolder.Value.Arguments.HasValue ? global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;
                    
                    // User-owned folders always count as owned. Company folders count only when
                    // CreatedByUserCode matches the current user, so a company folder made by a
                    // colleague is linked with owner false.
                    owner = extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode);

                    // The tab strip receives the arguments, so selecting the folder can reapply
                    // the saved search.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, argumentsCUDList);
                    // The folder box only receives the name, code and ownership flag.
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, owner);
                }
            }
        }
        #endregion
        #region GetCurrentActionName
        
        #line 178 "SmartyTipManagementController.cs"
        /// <summary>
        /// Turns the current perspective into its folder/action name. The four names match the ones
        /// GetCurrentPerspective accepts; any other perspective value returns null.
        /// </summary>
        protected virtual string GetCurrentActionName() {
            switch (this.Model.CurrentPerspective) {
                
                case global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified:
                
                return "LastModified";
                
                case global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.All:
                
                return "All";
                
                case global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Active:
                
                return "Active";
                
                case global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Inactive:
                
                return "Inactive";
                default:
                break;
                
            }
            return null;
        }
        #endregion
        #region GetCurrentPerspective
        
        #line 207 "SmartyTipManagementController.cs"
        /// <summary>
        /// Inverse of GetCurrentActionName. An unknown or null folder name falls to the default
        /// branch and yields LastModified.
        /// </summary>
        private global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            switch (folderName) {
                
                case "LastModified":
                
                return global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified;
                
                case "All":
                
                return global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.All;
                
                case "Active":
                
                return global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Active;
                
                case "Inactive":
                
                return global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Inactive;
                default:
                break;
                
            }
            return global::AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.LastModified;
        }
        #endregion
        #region GetDefaultSearchOrderByFolder
        
        #line 235 "SmartyTipManagementController.cs"
        /// <summary>
        /// "All" sorts by Name, while "LastModified", "Active", "Inactive" and any unknown name
        /// sort by LastModified. For example, "Active" gives LastModified and "All" gives Name.
        /// </summary>
        private global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            switch (folderName) {
                
                case "LastModified":
                
                return global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.LastModified;
                
                case "All":
                
                return global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.Name;
                
                case "Active":
                
                return global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.LastModified;
                
                case "Inactive":
                
                return global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.LastModified;
                default:
                break;
                
            }
            return global::AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.LastModified;
        }
        #endregion
        #region InitializeFolderWidgets
        
        #line 252 "SmartyTipManagementController.cs"
        /// <summary>
        /// Runs both folder widget initializers. SaveSearchAjaxInternal calls this before
        /// AddExtraFolders so the extra folders are added to the initialized widgets.
        /// </summary>
        private void InitializeFolderWidgets() {

            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        #endregion
        #region RefreshFolderWidget
        
        #line 259 "SmartyTipManagementController.cs"
        /// <summary>
        /// Rebuilds both widgets and reloads the extra folders, but renders only the tab strip,
        /// with the given folder marked as selected.
        /// </summary>
        private void RefreshFolderWidget(string folderName) {

            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            // Must follow the initializers, which build the widgets that the custom folders are
            // added to.
            this.AddExtraFolders();
            
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection "LastModified" is the same name GetCurrentPerspective falls
            // back to.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Selected arguments are read from the current request URL, whereas
            // SaveSearchAjaxInternal reads them from CurrentContextUrl.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            
            using (var wr = new global::System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
            
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(wr);
            }
        }
        #endregion
        #region FolderInternal
        
        #line 279 "SmartyTipManagementController.cs"
        /// <summary>
        /// Resolves the folder chosen by name and code, applies its advanced search parameters,
        /// then resets the screen according to the folder's type.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal() {

            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            
            // Runs before the type check, so the parameters are applied whichever reset branch
            // follows.
            SetSelectedFolderAdvancedSearchParameters();
           
            // Try to execute search
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.System) {
                
                // Taken when no folder was resolved or the folder is a System folder; this
                // includes folders saved through SaveSearchAjaxInternal.
                ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom) {
            
                // Custom folders take their own reset path. A folder of any other type matches
                // neither branch and only returns an empty result.
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }
        #endregion
    }
}
