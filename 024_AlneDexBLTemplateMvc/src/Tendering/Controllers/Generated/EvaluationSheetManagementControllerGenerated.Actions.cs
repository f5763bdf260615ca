/*
 * Saves the current search as a custom folder on the evaluation sheet management screen, keeps the
 * folder widgets in step with the model, and maps folder names to perspectives and default sort
 * orders. SaveSearchAjaxInternal fills the folder from the popup model, the user context and the
 * current URL arguments, persists it, appends it to Model.ExtraFolders and writes both folder
 * widgets' HTML straight into the response. AddExtraFolders reads Model.ExtraFolders and adds each
 * entry to the two widget fields. Both of its callers run it right after the widget initialization
 * methods. FolderInternal resolves the selected folder and resets the management view to match its
 * type.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.BLTemplate.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Web.Mvc;
using System.Web.UI;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
    {
        #region Actions

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being created is taken from the model stored under the save-search popup
            // key.
            FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folderModel = model.NewFolder.Value; 
            // The owner code comes from the current user context. For an owner type other than
            // User or Company, the owner code is left as submitted.
            switch (folderModel.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A fresh GUID keeps each folder code distinct. The Custom folder type is the value
            // FolderInternal tests to choose ResetCustomFolderManagement.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.Custom;
            // Label falls back to Name when none is given. For example, Name "Open bids" with no
            // label stores the label "Open bids".
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;
            // The current context URL's arguments are stored with the folder so the search can be
            // restored later. Each argument value is cast to StringValueWrapper, and the cast
            // throws if a value is of another type.
            var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (arguments != null)
            {
                // A new node is assigned, so any arguments already on the folder model are
                // replaced rather than merged.
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argument in arguments)
                {
                    var folderArgumentValueNode = new FolderArgumentModel();
                    folderArgumentValueNode.Name.Value = argument.Name;
                    folderArgumentValueNode.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    var folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentValueNode);
                    folderModel.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
                }
            }
            // The folder is persisted before the confirmation message is queued and the widgets
            // are rebuilt.
            folderModel.Persist();
            AddMessageToPanel(MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            // The widgets are re-initialized, then AddExtraFolders adds every extra folder to
            // them, including the one just appended.
            InitializeFolderWidgets();
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
            AddExtraFolders();
            // HTML is written directly to the response output, which is why the action returns
            // EmptyResult. The Ajax caller receives the perspective folders markup followed by the
            // folder box markup.
            using (var jtw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(jtw);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(jtw);
            }

            return new EmptyResult();
        }

        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool isEditable = true;
                foreach (FolderModelValueNode folderValueModelValueNode in Model.ExtraFolders.Value)
                {
                    // A folder without arguments passes null. Otherwise its argument nodes are
                    // converted into a CUD list for the perspective widget.
                    FolderArgumentCUDListDataContract arguments = folderValueModelValueNode.Value.Arguments.HasValue ? 
                        CommonModelsAdapter.TransformToCUDList(folderValueModelValueNode.Value.Arguments) : null;
                    // User-owned folders are editable. Company-owned folders are editable only
                    // when the current user created them, and any other owner type is not
                    // editable.
                    isEditable = (folderValueModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || (folderValueModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderValueModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode));
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderValueModelValueNode.Value.Name.Value, folderValueModelValueNode.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderValueModelValueNode.Value.Name.Value, folderValueModelValueNode.Value.FolderCode.Value, isEditable);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its folder action name. Perspectives without a case here
        /// yield null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets:
                    return nameof(EvaluationSheetManagementControllerGenerated.FolderActionNames.LastModifiedEvaluationSheets);
                case EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets:
                    return nameof(EvaluationSheetManagementControllerGenerated.FolderActionNames.AllEvaluationSheets);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reverse of GetCurrentActionName, except that unknown or null names fall back to
        /// LastModifiedEvaluationSheets. For example, "Foo" gives LastModifiedEvaluationSheets.
        /// </summary>
        private EvaluationSheetManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case nameof(FolderActionNames.LastModifiedEvaluationSheets):
                    return EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets;
                case nameof(FolderActionNames.AllEvaluationSheets):
                    return EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets;
                default:
                    return EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets;
            }
        }

        /// <summary>
        /// Only AllEvaluationSheets uses the Default order. Every other name, unknown ones
        /// included, sorts with LastModifiedEvaluationSheetsFirst.
        /// </summary>
        private EvaluationSheetIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case nameof(FolderActionNames.LastModifiedEvaluationSheets):
                    return EvaluationSheetIndexedSearchOrderParamDataContract.LastModifiedEvaluationSheetsFirst;
                case nameof(FolderActionNames.AllEvaluationSheets):
                    return EvaluationSheetIndexedSearchOrderParamDataContract.Default;
                default:
                    return EvaluationSheetIndexedSearchOrderParamDataContract.LastModifiedEvaluationSheetsFirst;
            }
        }

        #region folders

        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Both widgets are rebuilt, but only the perspective widget is rendered into the response.
        /// Its selected arguments come from the request URL, while SaveSearchAjaxInternal reads
        /// CurrentContextUrl.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // When no folder is selected, the widget falls back to LastModifiedEvaluationSheets as
            // its default selection.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = nameof(FolderActionNames.LastModifiedEvaluationSheets); 
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments((ControllerContext.HttpContext.Request.Url).ToString());
            using (var jtw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(jtw);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from the requested name and code, and the advanced search
            // parameters are set from it before either reset runs.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or any non-custom folder resets the whole management view with
            // ResetManagement(true). Custom folders go through ResetCustomFolderManagement.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value != FolderTypeDataContract.Custom)
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }

            // An empty result is returned; this action writes no markup of its own.
            return new EmptyResult();
        }
        #endregion

        #endregion Actions
    }
}
