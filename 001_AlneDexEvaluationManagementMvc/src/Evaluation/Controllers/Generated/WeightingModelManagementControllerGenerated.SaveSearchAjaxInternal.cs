/*
 * Saves the current search as a new perspective folder over AJAX and keeps the page's two folder
 * widgets in step with the model. SaveSearchAjaxInternal takes the folder from the popup model and
 * fills in its owner code, a new GUID folder code, this screen's code, the Perspective type and a
 * label that falls back to its name. It copies the calling page's URL arguments into the folder,
 * persists it and appends it to the model's ExtraFolders. It then re-initializes both widgets,
 * refills them through AddExtraFolders and writes their HTML straight to the response.
 * RefreshFolderWidget follows the same reset-then-add order, and FolderInternal picks a reset path
 * from the selected folder's type.
 */
#pragma warning disable 1591 

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    
    
    /// <summary>
    /// Controller Controller_Partner_EvaluationManagement_WeightingModel_Management
    /// </summary>
    public abstract partial class WeightingModelManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementModel> {
        
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal() {
            // Reads the popup's edit model stored under SaveSearchAjaxPopupModelKey; its NewFolder
            // value is the folder being created, and the steps below modify it in place.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel popupModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel f = popupModel.NewFolder.Value;
            // Arguments come from CurrentContextUrl rather than this AJAX request, so the saved
            // folder keeps the search parameters of the page that opened the popup.
            System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> ctrArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode arg;
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel fArg;
            // The owner code is taken from the current user context according to owner type: the
            // user code for User and the current company code for Organization. Any other owner
            // type keeps whatever code it already had.
            switch (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated)f.Owner.Value).OwnerType.Value.Value) {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated)f.Owner.Value).OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Organization:
                    ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated)f.Owner.Value).OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).FolderCode.Value = System.Guid.NewGuid().ToString();
            ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).ScreenCode.Value = this.ScreenCode;
            ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Perspective;
            ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Label.Value = (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Label.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Label.Value : ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Name.Value);
            // When the URL yields no argument list, the folder's Arguments are left as they are.
            if ((ctrArguments != null)) {
                ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                // Arguments is first replaced with a new empty node, so any arguments the popup
                // model carried are discarded, and each URL argument then becomes one child node
                // in URL order.
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument ag in ctrArguments) {
                    fArg = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)fArg).Name.Value = ag.Name;
                    ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)fArg).Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)((object)(ag.Value)))).Value;
                    arg = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(fArg);
                    ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Arguments.Value.AddChildNode(arg);
                }
            }
            // Persist runs before the message, the model update or any rendering, so if it throws,
            // none of those steps run.
            f.Persist();
            // The message text is looked up under "Global.Messages.CreatedFolder", with "Folder
            // {0} created." passed as the default text, and the folder name is substituted for
            // {0}.
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)f).Name.Value));
            // Re-initializing both widgets first gives AddExtraFolders a fresh base to append
            // onto, which is the same order RefreshFolderWidget uses.
            this.InitializeFolderWidgets();
            // ExtraFolders is created on the first saved search so the new node has a list to
            // join; later saves append to that same list.
            if (!this.Model.ExtraFolders.HasValue) {
                this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(f));
            // Repopulates both widgets from every folder in ExtraFolders, including the one just
            // saved.
            AddExtraFolders();
            // The widget HTML goes straight to the response output, perspective tabs first and
            // then the folder box, and the EmptyResult means MVC adds no view, so the AJAX caller
            // receives only these two widgets.
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                return new System.Web.Mvc.EmptyResult();
            }
        }
        /// <summary>
        /// Feeds each extra folder into both widgets. The perspective widget gets the name, the
        /// code and the arguments as a CUD list, or null when the folder has no arguments. The
        /// folder-box widget gets the name, the code and a delete flag. Nothing happens when
        /// ExtraFolders has no value.
        /// </summary>
        private void AddExtraFolders() {
            if (this.Model.ExtraFolders.HasValue) {
                bool allowDelete = true;
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode extraFolder in this.Model.ExtraFolders.Value) {
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract folderArguments = (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Arguments) : null);
                    // The delete flag is recomputed for each folder: it is true for user-owned
                    // folders, and for organization-owned folders only when the current user
                    // created them. For example, an organization folder created by another user is
                    // listed without delete, and any other owner type also gets false.
                    allowDelete = ((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Owner.Value).OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User) 
                                || ((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Owner.Value).OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Organization) 
                                && (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated)((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Owner.Value).CreatedByUserCode.Value == this.CurrentUserContext.UserCode)));
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Name.Value, ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).FolderCode.Value, folderArguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).Name.Value, ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(extraFolder.Value)).FolderCode.Value, allowDelete);
                }
            }
        }

        /// <summary>
        /// Gets Current Action Name
        /// </summary>
        protected virtual string GetCurrentActionName() {
            // Only the LastModified perspective maps to a name; any other perspective returns
            // null.
            switch (this.Model.CurrentPerspective) {
                case Evaluation.Models.WeightingModelManagementPerspectiveEnum.LastModified:
                    return "LastModified";
            }
            return null;
        }
        
        /// <summary>
        /// Gets Current Perspective
        /// </summary>
        private AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            // Every input, including null or an unknown name, yields LastModified, because the
            // fallback return matches the only case.
            switch (folderName) {
                case "LastModified":
                    return AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementPerspectiveEnum.LastModified;
            }
            return AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementPerspectiveEnum.LastModified;
        }
        
        /// <summary>
        /// Gets Default Search Order By Folder
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            // Every folder name, including unknown ones, resolves to descending last-modified
            // order.
            switch (folderName) {
                case "LastModified":
                    return AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchOrderParamDataContract.LastModifiedDateDesc;
            }
            return AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchOrderParamDataContract.LastModifiedDateDesc;
        }
        
        /// <summary>
        /// Initialize Folder Widgets
        /// </summary>
        private void InitializeFolderWidgets() {
            // Both folder widgets are reset here; ExtraFolders is re-added separately by the
            // callers.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Refresh Folder Widgets
        /// </summary>
        private void RefreshFolderWidget(string folderName) {
            // Uses the same order as saving: both widgets are reset, then the extra folders are
            // re-added, and only then is the selection set.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection is fixed to "LastModified", the same name the perspective and
            // sort-order helpers map.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected arguments come from this request's own URL, unlike the save path, which
            // uses CurrentContextUrl.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            // Only the perspective widget is rendered, even though both widgets were
            // re-initialized and refilled.
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
            }
        }
        protected virtual System.Web.Mvc.ActionResult FolderInternal() {
            // Resolves the folder through the base class from FolderFolderName and
            // FolderFolderCode, and the advanced search parameters are then applied from that
            // selection before any reset.
            this.Model.SelectedFolder.Value = base.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            // No selected folder, or a Perspective folder, leads to ResetManagement(true); a
            // Custom folder leads to the custom reset; a folder of any other type resets nothing.
            if ((!(this.Model.SelectedFolder.HasValue) 
                        || (this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Perspective))) {
                this.ResetManagement(true);
            }
            else if ((this.Model.SelectedFolder.HasValue 
                        && (this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom))) {
                this.ResetCustomFolderManagement();
            }
            // The action itself returns an EmptyResult, so MVC renders no view for it.
            return new System.Web.Mvc.EmptyResult();
        }
    }
}

#pragma warning restore 1591
