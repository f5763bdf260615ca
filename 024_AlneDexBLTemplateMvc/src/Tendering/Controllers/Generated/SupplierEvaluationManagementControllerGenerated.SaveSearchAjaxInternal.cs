/*
 * Saves the current search as a new static folder from an AJAX popup, then writes the refreshed
 * folder widgets' HTML straight into the response. SaveSearchAjaxInternal fills in the folder's
 * owner, code, screen, type, label and URL arguments, persists it, appends it to
 * Model.ExtraFolders and calls AddExtraFolders, which pushes every extra folder into both the
 * perspective-tab widget and the folder-link box. Both this method and RefreshFolderWidget
 * initialize the widgets before adding extra folders to them. The other helpers map folder names
 * to perspectives and default sort orders, and FolderInternal resets the management view for the
 * selected folder.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Generated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using ServicesContracts = AlneDex.Services.Marketplace.Contracts;
    
    
    public abstract partial class SupplierEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
    {
        
        /// <summary>
        /// Reads the folder typed into the popup model and finishes it on the server. It returns an
        /// EmptyResult because the widget markup has already been written to Response.Output.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel newFolderModel = base.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folder = newFolderModel.NewFolder.Value;
            // The owner code comes from the current user context: the user code for user-owned
            // folders, the current company code for company-owned ones. Any other owner type keeps
            // whatever owner code the popup supplied.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A fresh GUID is the folder code, so saving the same search twice creates two
            // distinct folders.
            folder.FolderCode.Value = System.Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Static;
            // The label falls back to the name, so a folder named "Open bids" with no label gets
            // the label "Open bids".
            folder.Label.Value = (folder.Label.HasValue ? folder.Label.Value : folder.Name.Value);
            // The saved arguments come from CurrentContextUrl, the page the search was run on. If
            // the helper returns null, the folder's Arguments are left as they came from the
            // popup.
            List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> parameters = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if ((parameters != null))
            {
                // A new node replaces any arguments already on the folder, so only the URL's
                // arguments are stored.
                folder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument argument in parameters)
                {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    // The argument value is cast to StringValueWrapper, so any argument whose
                    // value is another type throws InvalidCastException and nothing is persisted.
                    folderArgument.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)(argument.Value)).Value;
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode args = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgument);
                    folder.Arguments.Value.AddChildNode(args);
                }
            }
            // Persisting comes before the notice and the widget refresh, so a failure here leaves
            // the panel and the widgets unchanged.
            folder.Persist();
            // The localized sentence is used as a format string with the folder name as {0};
            // "Folder {0} created." is the fallback text.
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Notice, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            // The widgets are rebuilt first, and AddExtraFolders then adds every extra folder to
            // them, including the one just saved.
            this.InitializeFolderWidgets();
            // ExtraFolders is created lazily, the first time a folder is saved.
            if ((this.Model.ExtraFolders.HasValue == false))
            {
                this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folder));
            this.AddExtraFolders();
            // Both widgets render into one writer on the response output, top perspective tabs
            // first, then the folder-link box. Disposing the writer ends the output.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Does nothing when ExtraFolders has no value; otherwise adds each folder, in list order,
        /// as a tab and as a link.
        /// </summary>
        private void AddExtraFolders()
        {
            if ((this.Model.ExtraFolders.HasValue == true))
            {
                // The initial true is never read, because every iteration overwrites firstElem
                // with that folder's customFolder flag.
                bool firstElem = true;
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder in this.Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a CUD list only when the folder has them;
                    // otherwise the tab gets null.
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract arguments = (folder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null);
                    // A folder counts as custom when the user owns it, or when a company owns it
                    // and the current user created it. A company folder made by another user is
                    // not custom.
                    bool customFolder = ((folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User) 
                                || ((folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company) 
                                && (folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)));
                    firstElem = customFolder;
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, firstElem);
                }
            }
        }
        
        /// <summary>
        /// Maps the current perspective to its action name; any other perspective value yields
        /// null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations:
                    return "LastModifiedSupplierEvaluations";
                case SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations:
                    return "AllSupplierEvaluations";
            }
            return null;
        }
        
        /// <summary>
        /// Unknown folder names fall back to the LastModifiedSupplierEvaluations perspective, e.g.
        /// "Drafts" gives LastModifiedSupplierEvaluations.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedSupplierEvaluations":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations;
                case "AllSupplierEvaluations":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations;
            }
            return AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations;
        }
        
        /// <summary>
        /// LastModifiedSupplierEvaluations sorts by last modification date and
        /// AllSupplierEvaluations by creation date, both descending. Any other name gets the
        /// last-modification order.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedSupplierEvaluations":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.LastMoDateTimeDESC;
                case "AllSupplierEvaluations":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.CreationDateTimeDESC;
            }
            return AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract.LastMoDateTimeDESC;
        }
        
        /// <summary>
        /// Rebuilds both folder widgets without adding extra folders or rendering anything.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders, but renders only the perspective
        /// tabs. The selected folder is folderName, with LastModifiedSupplierEvaluations as the
        /// default.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedSupplierEvaluations";
            // The selected arguments come from the current request URL, not from CurrentContextUrl
            // as in SaveSearchAjaxInternal.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
        
        /// <summary>
        /// Resolves the folder from the request's folder name and code and sets its advanced search
        /// parameters before any reset. A missing or static folder resets the whole management
        /// view, and a custom folder runs the custom reset. Any other folder type gets neither
        /// reset.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            if (((this.Model.SelectedFolder.HasValue == false) 
                        || (this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Static)))
            {
                this.ResetManagement(true);
            }
            else
            {
                // This branch is reached only when a folder is selected and it is not static, so
                // only the Custom type check matters here.
                if (((this.Model.SelectedFolder.HasValue == true) 
                            && (this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)))
                {
                    this.ResetCustomFolderManagement();
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
