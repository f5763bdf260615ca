/*
 * Saves the current search as a new folder from a popup, adds it to the page's folder widgets and
 * writes their HTML straight to the response. The folder gets its owner code, a fresh code, the
 * screen, a type, a label and the URL's arguments, and is persisted. It is then appended to
 * Model.ExtraFolders, which AddExtraFolders replays into the two folder widget fields after each
 * widget initialization. Helpers map folder names to perspectives and default sort orders, and
 * FolderInternal chooses how to reset the screen when a folder is picked.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
    {
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel popupModel = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folder = popupModel.NewFolder.Value;
            // A USER owner gets the current user's code and a COMPANY owner gets the current
            // company code; any other owner type keeps whatever code the popup supplied.
            if ((folder.Owner.Value.OwnerType.Value.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.USER))
            {
                folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
            }
            else
            {
                if ((folder.Owner.Value.OwnerType.Value.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.COMPANY))
                {
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                }
            }
            // A new GUID on every save, so saving the same search twice yields two folders with
            // distinct codes.
            folder.FolderCode.Value = System.Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            // MVC_FORM is the type that FolderInternal handles with ResetManagement(true) when the
            // folder is later selected.
            folder.FolderType.Value = global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.MVC_FORM;
            // The label falls back to the name, e.g. name "Big clients" with no label gives label
            // "Big clients".
            folder.Label.Value = (folder.Label.HasValue ? folder.Label.Value : folder.Name.Value);
            // Arguments are parsed from CurrentContextUrl rather than from this AJAX request's
            // URL; a null list leaves Arguments untouched.
            List<MVCViewArgument> lstUrlArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if ((lstUrlArguments != null))
            {
                folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in lstUrlArguments)
                {
                    global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArguemnt = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    folderArguemnt.Name.Value = argument.Name;
                    // The hard cast means an argument whose value is not a StringValueWrapper
                    // throws InvalidCastException before the folder is persisted.
                    folderArguemnt.Value.Value = ((StringValueWrapper)(argument.Value)).Value;
                    global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode folderArgumentNode = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArguemnt);
                    folder.Arguments.Value.AddChildNode(folderArgumentNode);
                }
            }
            // Persisting comes before the message and widget updates, so an exception here leaves
            // the model and widgets unchanged.
            folder.Persist();
            // The localized sentence falls back to "Folder {0} created.", e.g. "Folder Big clients
            // created.".
            this.AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.INFORMATION, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            this.InitializeFolderWidgets();
            // ExtraFolders is created lazily on the first save in this model.
            if ((this.Model.ExtraFolders.HasValue == false))
            {
                this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folder));
            // Runs after InitializeFolderWidgets, so every extra folder, the new one included, is
            // added on top of what initialization set up.
            this.AddExtraFolders();
            // Both widgets are rendered one after the other into the response, and EmptyResult
            // keeps MVC from writing anything further.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Copies every folder in Model.ExtraFolders into both widgets, in list order; with no
        /// ExtraFolders it adds nothing.
        /// </summary>
        private void AddExtraFolders()
        {
            if ((this.Model.ExtraFolders.HasValue == true))
            {
                bool isSelected = true;
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode extraFolder in this.Model.ExtraFolders.Value)
                {
                    // Null when the folder has no arguments; otherwise the argument tree converted
                    // to a create/update/delete list for the perspective widget.
                    global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract folderArguments;
                    if ((extraFolder.Value.Arguments.HasValue == true))
                    {
                        folderArguments = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments);
                    }
                    else
                    {
                        folderArguments = null;
                    }
                    // Because && binds tighter than ||, this reads USER or (COMPANY and created by
                    // the current user): a company folder created by another user, or any other
                    // owner type, is not selected.
                    if (((extraFolder.Value.Owner.Value.OwnerType.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.USER) 
                                || (extraFolder.Value.Owner.Value.OwnerType.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.COMPANY) 
                                && (extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)))
                    {
                        isSelected = true;
                    }
                    else
                    {
                        isSelected = false;
                    }
                    // The perspective widget receives the arguments, while the folder-link widget
                    // only receives the selection flag.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, folderArguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, isSelected);
                }
            }
        }
        
        /// <summary>
        /// Maps the current perspective to its folder name; any perspective other than LastCreated
        /// or All yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            if ((this.Model.CurrentPerspective == global::AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.LastCreated))
            {
                return "LastCreated";
            }
            else
            {
                if ((this.Model.CurrentPerspective == global::AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.All))
                {
                    return "All";
                }
            }
            return null;
        }
        
        /// <summary>
        /// Inverse of GetCurrentActionName; an unknown or null name falls to default, so the result
        /// is LastCreated.
        /// </summary>
        private global::AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastCreated":
                    return global::AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.LastCreated;
                case "All":
                    return global::AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.All;
                default:
                    return global::AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.LastCreated;
            }
        }
        
        /// <summary>
        /// LastCreated sorts by CREATED_DATE and All by COMPANY_NAME; any other name, null
        /// included, uses CREATED_DATE.
        /// </summary>
        private global::AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastCreated":
                    return global::AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract.CREATED_DATE;
                case "All":
                    return global::AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract.COMPANY_NAME;
                default:
                    return global::AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract.CREATED_DATE;
            }
        }
        
        /// <summary>
        /// Both widgets are re-initialized together so they stay in step before AddExtraFolders
        /// fills them.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Unlike SaveSearchAjaxInternal, this re-renders only the perspective widget, with its
        /// selection set after the extra folders are added.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastCreated";
            // Selected arguments come from the request URL itself, so the widget can tell apart
            // folders sharing a name by their arguments.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
        
        /// <summary>
        /// Resolves the selected folder from name and code, applies its advanced search parameters,
        /// then resets the screen by folder type.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            // Runs before the type check, so it is called even when no folder was found.
            this.SetSelectedFolderAdvancedSearchParameters();
            if (((this.Model.SelectedFolder.HasValue == false) 
                        || (this.Model.SelectedFolder.Value.FolderType.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.MVC_FORM)))
            {
                // No folder found is treated the same as an MVC_FORM folder; a folder of any type
                // other than MVC_FORM or STORED_PROCEDURE gets no reset.
                this.ResetManagement(true);
            }
            else
            {
                if ((this.Model.SelectedFolder.HasValue == true) 
                            && (this.Model.SelectedFolder.Value.FolderType.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.STORED_PROCEDURE))
                {
                    this.ResetCustomFolderManagement();
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
