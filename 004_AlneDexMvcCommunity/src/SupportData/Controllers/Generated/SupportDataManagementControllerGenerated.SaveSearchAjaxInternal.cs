/*
 * Saves the current search as a user folder from the save-search popup and adds it to the page's
 * folder widgets. It also handles the Folder action, which selects a folder and resets the
 * management view. SaveSearchAjaxInternal fills in the folder's owner, code and URL arguments,
 * persists it, and appends it to base.Model.ExtraFolders. It then rebuilds the two folder widget
 * fields, re-adds the extra folders through AddExtraFolders, and writes their HTML straight to the
 * response. RefreshFolderWidget follows the same initialize, add, then render order for the top
 * folder widget only.
 */
using AlneDex.CommonBusiness.Mvc.JSONEntity;
using AlneDex.Mvc.Community.SupportData.AdvancedSearch;
using AlneDex.Mvc.Community.SupportData.ControllerEntities;
using AlneDex.Mvc.Community.SupportData.ControllerEntities.Enums;
using AlneDex.Mvc.Community.SupportData.Controllers.JSON;
using AlneDex.Mvc.Community.SupportData.LocalDataCache;
using AlneDex.Mvc.Community.SupportData.ManagementActionExecutor;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Adapters;
using AlneDex.Mvc.Community.SupportData.Models.Entities.Generated.Model;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.SupportData.ModelsExtraData;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.AccreditationToken.Services.Contracts.Exceptions.AccreditationToken;
using Fenlalio.CommonLibrary.Common.Enums.AccreditationToken;
using Fenlalio.CommonLibrary.Common.Enums.Common;
using Fenlalio.CommonLibrary.Common.Enums.Workflow;
using Fenlalio.CommonLibrary.Common.Helpers.Tree;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.General.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.MVC;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Assign.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Adapters;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Customer;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Reporting.Builders;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Reporting.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Reporting.Renderers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.Common.Services.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common.Services.Generated.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MvcExceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListBoxSubContainers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions.Generated;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Enums;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Generated;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Generated.Models;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings.ListBox;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings.ListBox.Generated;
using Fenlalio.CommonLibrary.MvcLib.WidgetSettings.Pagination;
using Fenlalio.CommonLibrary.Receiver.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Receiver.Services.Contracts.Domain;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.WorkFlow;
using Fenlalio.CommonLibrary.TableComparer;
using Fenlalio.CommonLibrary.Workflow.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.Database;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>   Controller for managing the supportData management page. This page is used for:
    ///             <list type="bullet"><item><description>
    ///             Managing the supportData database
    ///             </description></item><item><description>
    ///             Searching the supportData database
    ///             </description></item></list> </summary>
    public abstract partial class SupportDataManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementModel>
    {
        #region  Action:SaveSearchAjax 
        
        /// <summary>
        /// Returns EmptyResult because the widget HTML is written directly to the response output
        /// rather than through a view. The folder settings come from the popup model stored under
        /// SaveSearchAjaxPopupModelKey.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            FolderEditModel savePopupModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderModel = savePopupModel.NewFolder.Value;
            // The owner code is filled from the current user context: the user code for User-owned
            // folders and the company code for Company-owned ones. Any other owner type keeps
            // whatever owner code arrived with the popup model.
            switch (folderModel.Owner.Value.OwnerType.Value.Value)
            {
                case global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
			// A new GUID string is generated on every save, so saving the same search twice
			// produces two folders with distinct codes.
			folderModel.FolderCode.Value = System.Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.UserFolder;
            // When the popup left the label empty, the folder name is used as its label.
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;

            // The arguments of the current context URL are stored with the folder. When the helper
            // returns null, Arguments is left as posted.
            List<MVCViewArgument> urlArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(base.CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                // A fresh root node replaces any arguments already on the model, and each URL
                // argument becomes one child node under it.
                folderModel.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in urlArguments)
                {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArgumentModel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    folderArgumentModel.Name.Value = argument.Name;

                    // Each argument value is cast to StringValueWrapper, so a value of any other
                    // type makes this cast throw and the save stops before Persist.
                    folderArgumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode folderArgumentModelValueNode = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgumentModel);
                    folderModel.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
                }
            }

            // The success message and the widget refresh come only after Persist returns, so an
            // exception here leaves the page widgets unchanged.
            folderModel.Persist();
                                    // The translated sentence falls back to "Folder {0} created."
                                    // when no translation exists; {0} is the folder name. For
                                    // example, it shows "Folder Open tickets created."
                                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            
            
            // The folder widgets are initialized before folders are added, so AddExtraFolders
            // below adds to the widgets that are then rendered.
            InitializeFolderWidgets();
            
            // ExtraFolders is created on the first save only, so later saves on the same model
            // append to the existing list.
            if (!base.Model.ExtraFolders.HasValue)
            {
                base.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            base.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folderModel));
            AddExtraFolders();
            // Both widgets are rendered into one response in this order: the top perspective
            // folders first, then the folder box. The client receives their HTML back to back.
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                 _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter); 
                 _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter); 
                
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Adds each extra folder to both folder widgets. The perspective widget receives the
        /// folder's arguments, and the folder box receives a flag for the delete icon. Nothing is
        /// added when ExtraFolders has no value.
        /// </summary>
        private void AddExtraFolders()
        {
            if (base.Model.ExtraFolders.HasValue)
            {
                bool showDeleteIcon = true;
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode extraFolder in base.Model.ExtraFolders.Value)
                {
                    // The folder arguments are converted to a CUD list only when they exist; a
                    // folder without arguments passes null to AddFolder.
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract folderArgumentCUDListDataContract = extraFolder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;
                    // The flag is recomputed for every folder, so its initial true value is always
                    // overwritten. User-owned folders get the icon. Company-owned folders get it
                    // only when the current user created them. For example, a company folder
                    // created by another user gets false, and so does any other owner type.
                    showDeleteIcon = (extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User) || (extraFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, folderArgumentCUDListDataContract);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, showDeleteIcon);
                }
            }
        }
        
        #endregion
        #region  Action:Folder folderName

        /// <summary>
        /// Maps the current perspective back to its action name. Only the All perspective yields
        /// "All"; every other perspective yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementPerspectiveEnum.All:
                    return "All";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every folder name, including unknown ones, resolves to the All perspective, because both
        /// branches return it.
        /// </summary>
        private AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    return AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementPerspectiveEnum.All;
                default:
                    return AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementPerspectiveEnum.All;
            }
        }
        
        /// <summary>
        /// Both branches return DateUpload, so every folder defaults to ordering by upload date.
        /// </summary>
        private AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    return AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.DateUpload;
                default:
                    return AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.DateUpload;
            }
        }
        
        /// <summary>
        /// Rebuilds the two folder widgets without any extra folders. Callers add the extra folders
        /// afterwards, as SaveSearchAjaxInternal and RefreshFolderWidget do.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders, but renders only the top
        /// perspective widget to the response. Selection is set after the folders are added so that
        /// it applies to the full folder list. The default selection is "All", and the selected
        /// arguments come from the full request URL, not from CurrentContextUrl as in
        /// SaveSearchAjaxInternal.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
            }
        }
        
        /// <summary>
        /// Resolves the selected folder from FolderFolderName and FolderFolderCode and applies its
        /// stored advanced search parameters. It then resets the view according to the folder type.
        /// It returns EmptyResult, so any output comes from the reset methods or the page's later
        /// processing.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            base.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            
            // The folder's search parameters are applied before either reset runs, whatever the
            // folder type is, including when no folder was found.
            SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or a UserFolder (a saved search) gets ResetManagement(true). A
            // SystemFolder gets ResetCustomFolderManagement. Any other folder type gets neither
            // reset.
            if (!base.Model.SelectedFolder.HasValue || (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.UserFolder))
            {
                ResetManagement(true);
            }
            else
            {
                if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.SystemFolder)
                {
                    ResetCustomFolderManagement();
                }
            }
            return new EmptyResult();
            
        }
        #endregion
    }
}
