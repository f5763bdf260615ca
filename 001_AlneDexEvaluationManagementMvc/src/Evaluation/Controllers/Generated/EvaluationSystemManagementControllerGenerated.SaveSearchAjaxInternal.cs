/*
 * Saves the current screen's search as a new folder from a popup, lists it among the model's extra
 * folders and writes the refreshed folder widgets straight into the response. It also maps folder
 * names to perspectives and sort orders, and handles selecting a folder. The two folder widget
 * fields and Model.ExtraFolders are shared state. AddExtraFolders relies on the widgets having
 * just been initialized, so callers run an Initialize step first and then add the extra folders
 * before rendering.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Modes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.DataSources;
using Fenlalio.Translator.Services.Contracts.ScreenLayout;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Components;
using Fenlalio.CommonLibrary.MvcLib.Actions.Controls;
#region Auto-Generated Class
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    /// <summary>
    /// Controlador para o ecrã EvaluationManagement.EvaluationSystemManagement.
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel> {
        
        /// <summary>
        /// Método interno auto-gerado para ação SaveSearchAjax. Não alterar na camada de controlador!
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal() {
            // recolher a popup
            FolderEditModel popup = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            // The popup's NewFolder value is the folder being created. Its owner type, chosen by
            // the user, decides which code from the current user context becomes the owner code.
            FolderModel folder = popup.NewFolder.Value;
            // A User owner gets the user code and a Company owner gets the current company code.
            // Any other owner type keeps whatever OwnerCode the popup held.
            switch (folder.Owner.Value.OwnerType.Value.Value) {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A fresh GUID is used on every save, so saving the same search twice creates two
            // distinct folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Search;
            // The label falls back to the name when none was given. For example, Name "Pending"
            // with no label stores Label "Pending".
            folder.Label.Value = (folder.Label.HasValue ? folder.Label.Value : folder.Name.Value);
            // Arguments come from the current context URL, not the request URL, so the folder
            // reproduces the search being viewed. When no arguments are returned, Arguments stays
            // unset and AddExtraFolders later passes null arguments for this folder.
            IList<MVCViewArgument> args = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (args != null) {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var arg in args) {
                    FolderArgumentModel a = new FolderArgumentModel();
                    a.Name.Value = arg.Name;
                    // Each argument value is cast to StringValueWrapper. A value of another type
                    // throws InvalidCastException here, before anything is persisted.
                    a.Value.Value = ((StringValueWrapper)arg.Value).Value;
                    
                    var node = new FolderArgumentModelValueNode(a);
                    folder.Arguments.Value.AddChildNode(node);
                }
            }
            // The folder is persisted before the success message is added and before it appears in
            // any widget.
            folder.Persist();

            // adicionar mensagem ao painel de mensagens
            this.AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
            // actualizar as pastas do ecrã
            this.InitializeFolderWidgets();

            // The extra-folders list is created on first use, so the first saved folder starts a
            // new list.
            if (!this.Model.ExtraFolders.HasValue) {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            // The new folder is appended after InitializeFolderWidgets. AddExtraFolders then adds
            // every extra folder, this one included, to the widgets as just initialized.
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            this.AddExtraFolders();

            // Both widgets render directly into the response output. EmptyResult adds nothing
            // further, so the AJAX caller receives only this markup.
            using (HtmlTextWriter w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(w);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(w);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Each extra folder is added twice: once to the perspective folders widget with its
        /// arguments converted to a CUD list (null when it has none), and once to the folder box as
        /// a link carrying the read-only flag.
        /// </summary>
        private void AddExtraFolders() {
            if (this.Model.ExtraFolders.HasValue) {
                bool isReadOnly = true;
                foreach (FolderModelValueNode node in this.Model.ExtraFolders.Value) {
                    FolderArgumentCUDListDataContract args = (node.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(node.Value.Arguments) : null);
                    // The flag is recomputed for every folder, so its initial true value is never
                    // used. It is true for user-owned folders and for company-owned folders
                    // created by the current user, and false for anything else, such as a company
                    // folder created by another user.
                    isReadOnly = node.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || (node.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && node.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(node.Value.Name.Value, node.Value.FolderCode.Value, args);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(node.Value.Name.Value, node.Value.FolderCode.Value, isReadOnly);
                }
            }
        }
        
        /// <summary>
        /// Maps each perspective to the folder or action name that GetCurrentPerspective accepts
        /// back. Any perspective not listed yields null.
        /// </summary>
        protected virtual string GetCurrentActionName() {
            switch (this.Model.CurrentPerspective) {
                case EvaluationSystemManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case EvaluationSystemManagementPerspectiveEnum.Active:
                    return "Active";
                case EvaluationSystemManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                case EvaluationSystemManagementPerspectiveEnum.All:
                    return "All";
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Converts a built-in folder name back to a perspective. Null, custom or unknown names
        /// fall back to LastModified.
        /// </summary>
        private EvaluationSystemManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return EvaluationSystemManagementPerspectiveEnum.LastModified;
                case "Active":
                    return EvaluationSystemManagementPerspectiveEnum.Active;
                case "Inactive":
                    return EvaluationSystemManagementPerspectiveEnum.Inactive;
                case "All":
                    return EvaluationSystemManagementPerspectiveEnum.All;
                default:
                    return EvaluationSystemManagementPerspectiveEnum.LastModified;
            }
        }
        
        /// <summary>
        /// Every branch, including the default, returns ModifiedDateDesc, so the folder name
        /// currently has no effect on the default order.
        /// </summary>
        private EvaluationSystemSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return EvaluationSystemSearchOrderParamDataContract.ModifiedDateDesc;
                case "Active":
                    return EvaluationSystemSearchOrderParamDataContract.ModifiedDateDesc;
                case "Inactive":
                    return EvaluationSystemSearchOrderParamDataContract.ModifiedDateDesc;
                case "All":
                    return EvaluationSystemSearchOrderParamDataContract.ModifiedDateDesc;
                default:
                    return EvaluationSystemSearchOrderParamDataContract.ModifiedDateDesc;
            }
        }
        
        /// <summary>
        /// Initializes both folder widgets only. Extra folders must be added afterwards with
        /// AddExtraFolders.
        /// </summary>
        private void InitializeFolderWidgets() {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Encapsula a lógica de refregamento das pastas dos quadros de pesquisa deste controlador.
        /// </summary>
        /// /// <param name="folderName">Nome da pasta.</param>
        /// <remarks>Deverá ser invocado sempre que algum estado dos seus dados tenha sido alterado deste ecrã pelo utilizhador.</remarks>
        private void RefreshFolderWidget(string folderName) {
            // Both widgets are re-initialized and the extra folders re-added, but only the
            // perspective folders widget is rendered below.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection is LastModified, the same fallback GetCurrentPerspective uses.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Selected arguments come from the request URL here, whereas SaveSearchAjaxInternal
            // reads the current context URL.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(w);
            }
        }
        
        /// <summary>
        /// Método interno auto-gerado para ação Folder. Não alterar na camada de controlador!
        /// </summary>
        protected virtual ActionResult FolderInternal() {
            // mapear na transição fromStart
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            // This runs after SelectedFolder has been assigned from the folder name and code.
            this.SetSelectedFolderAdvancedSearchParameters();
            // No selected folder or a search folder triggers a full reset with search results. A
            // custom folder loads its search settings. Any other folder type does neither.
            if ((!this.Model.SelectedFolder.HasValue) || (this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Search)) {
                // obter resultados de pesquisa da pasta
                this.ResetManagement(true);
            }
            else if ((this.Model.SelectedFolder.HasValue)
                        && (this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)) {
                // obter configurações de pesquisa da pasta
                this.ResetCustomFolderManagement();
            }
            // The response body is whatever the reset methods wrote. EmptyResult adds nothing of
            // its own.
            return new EmptyResult();
        }
    }
}
#endregion
