using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Exception;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Paging;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Isto é a super classe mais básica de um controlador procura pública de anúncios
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel> {
        /// <summary>
        /// Esta método representa a implementação da acção relativa ao click do botão 'Procurar'. É Ajax
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal() {
            // Paging restarts at the first page: page 0 covers results 1 to 10, so a new search
            // never opens on a later page of an older result set.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            // When validation fails, only a warning naming the minimum character count is shown;
            // no search runs and the grid and titles are left untouched.
            if(!ValidateSearchModel()) {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The quick title gets the search words in quotes plus an opening parenthesis, e.g. a
            // title "Results" with words "road" becomes "Results 'road' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value +" '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Esta método representa a implementação da acção relativa ao click do botão 'Procurar'. É Ajax
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal() {
            // Same steps as the quick search, except that the advanced parameters stay shown and
            // the quick title is cleared instead of the advanced one.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            if(!ValidateSearchModel()) {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Esta método representa a implementação da acção relativa para mostrar a caixa de texto especial para procurar
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal() {
            // A null flag stays null; only a set flag is flipped.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? new Nullable<bool>() : !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Esta método representa a implementação da acção relativa para alterar a paginação
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal() {
            // The page goes back to 0 so the grid restarts at its first page under the new style.
            Model.PageNumber.Value = 0;

            // Only a style of exactly 0 becomes 1; any other value, null included, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Esta método representa a implementação da acção relativa ao click do botão 'Limpar'. É Ajax
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal() {
            // The criteria are replaced when missing, and always when model storage is enabled;
            // otherwise the current object is kept and passed on to ResetManagement.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled) {
                Model.SearchCriteria.Value = new ContractNoticePublicSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }

        /// <summary>
        /// Esta método representa a implementação da acção relativa ao click do botão do popup de POP '-Guardar-'. É Ajax
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal() {
            FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel folder = folderEditModel.NewFolder.Value;

            // Only user and company owners get an owner code from the current context; any other
            // owner type keeps the code it came with.
            switch(folder.Owner.Value.OwnerType.Value) {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new code is made on every save, so saving the same search twice creates two
            // folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.DynamicFolder;
            // Label falls back to Name when no label was given.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            List<MVCViewArgument> args = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            // Arguments stay unset when the current URL gives no argument list.
            if(args != null) {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach(MVCViewArgument arg in args) {
                    FolderArgumentModel folderArgModel = new FolderArgumentModel();
                    folderArgModel.Name.Value = arg.Name;
                    // Every URL argument value must be a StringValueWrapper; any other type makes
                    // this cast throw InvalidCastException.
                    folderArgModel.Value.Value = ((StringValueWrapper)arg.Value).Value;
                    FolderArgumentModelValueNode folderArgNode = new FolderArgumentModelValueNode(folderArgModel);
                    folder.Arguments.Value.AddChildNode(folderArgNode);
                }
            }

            // The folder is persisted before it is announced and added to the extra folders shown
            // on screen.
            folder.Persist();

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));


            // The folder widgets are initialized before AddExtraFolders fills them with the extra
            // folders, the new one included.
            InitializeFolderWidgets();
            if(!Model.ExtraFolders.HasValue) {
                Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();

            using(var layoutWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                //Envia para o cliente o conteúdo do folder presente na zona "cliente"
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(layoutWriter);
                // Both folder widgets are written into the same response, perspective bar first,
                // as the Ajax reply.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(layoutWriter); 
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Este método adiciona os folders extra.
        /// </summary>
        private void AddExtraFolders() {
            if(Model.ExtraFolders.HasValue) {
                bool show = true;
                // show is set again on every pass, so one folder's value never carries over to the
                // next.
                foreach(FolderModelValueNode tmpFolder in Model.ExtraFolders.Value) {
                    FolderArgumentCUDListDataContract tmpArgs = tmpFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(tmpFolder.Value.Arguments) : null;
                    // User folders are always shown; company folders only to the user who created
                    // them; any other owner type is hidden.
                    if(tmpFolder.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User) {
                        show = tmpFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && tmpFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
                    } else {
                        show = true;
                    }
                    // The perspective bar gets every folder; the show flag only applies to the
                    // link in the folders box.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(tmpFolder.Value.Name.Value, tmpFolder.Value.FolderCode.Value, tmpArgs);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(tmpFolder.Value.Name.Value, tmpFolder.Value.FolderCode.Value, show); 
                }
            }
        }

        /// <summary>
        /// Este método é chamado quando é necessário obter o nome da acção que inidica que o folder actual está ativo. Pode haver restrições de filtros. :)
        /// </summary>
        protected virtual string GetCurrentActionName() {
            // Only the All perspective has an action name; every other perspective gives null.
            switch(Model.CurrentPerspective) {
                case ContractNoticeManagementIFramePerspectiveEnum.All:
                    return "All";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Este método é chamado quando é necessário obter a perspectiva actual para determinar qual o folder que está activo
        /// </summary>
        private ContractNoticeManagementIFramePerspectiveEnum GetCurrentPerspective(string folderName) {
            // Any folder name, unknown ones included, maps to the All perspective.
            switch(folderName) {
                case nameof(ContractNoticeManagementIFramePerspectiveEnum.All):
                    return ContractNoticeManagementIFramePerspectiveEnum.All;
                default:
                    return ContractNoticeManagementIFramePerspectiveEnum.All;
            }
        }

        /// <summary>
        /// Este método é chamado quando é necessário obter qual o filtros que os folders extras apontam 
        /// </summary>
        private ContractNoticePublicSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            // Every folder name gives the None order.
            switch(folderName) {
                case nameof(ContractNoticeManagementIFramePerspectiveEnum.All):
                    return ContractNoticePublicSearchOrderParamDataContract.None;
                default:
                    return ContractNoticePublicSearchOrderParamDataContract.None;
            }
        }

        /// <summary>
        /// Esta método é responsável por inicializar a informação do ToolBarWidget
        /// </summary>
        private void InitializeFolderWidgets() {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
    }
}
