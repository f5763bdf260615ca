/*
 * Handles the AJAX and popup actions of an object-context management screen: saving the current
 * search as a folder, rebuilding the folder widgets, mapping perspective names to enum values and
 * default sort orders, and following up import and export popups. SaveSearchAjaxInternal reads the
 * popup's folder model and fills in owner, code, screen and URL arguments. It then persists the
 * folder, appends it to Model.ExtraFolders, rebuilds both folder widgets and writes their HTML
 * straight into the response. AddExtraFolders replays Model.ExtraFolders into the widgets, so it
 * runs after the widget initializers. Every action returns EmptyResult, because any output is
 * written directly to the response.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Global;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Header;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Searches;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Searches.Advanced;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Tree;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Parameters.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Internals.Tables;
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        #region SaveSearchAjaxAction
        /// <summary>
        /// The AJAX reply is the HTML of the two folder widgets, written directly to the response
        /// output rather than returned as a view result.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            var folderModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            var folder = folderModel.NewFolder.Value;
            // Assumes the popup supplied an owner with a type; the owner code is then overwritten
            // from the current user context, and types other than USER or COMPANY keep whatever
            // code was posted.
            var ownerType = folder.Owner.Value.OwnerType.Value;
            if(ownerType == OwnerTypeDataContract.USER)
            {
                folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
            }
            else if(ownerType == OwnerTypeDataContract.COMPANY)
            {
                folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
            }
            // A new GUID string gives each saved search a unique folder code, which
            // AddExtraFolders passes to both widgets to identify the folder.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            // Saved searches are tagged SYSTEM; selecting a SYSTEM folder later leads
            // FolderInternal to call ResetManagement(true).
            folder.FolderType.Value = FolderTypeDataContract.SYSTEM;
            // Label falls back to Name when none was entered; for example, Name "Open items" with
            // no label yields the label "Open items".
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            // The current context URL's arguments are copied into the folder so the search can be
            // replayed; if GetUrlArguments returns null, Arguments is left as it was.
            var currentContextArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if(currentContextArguments != null)
            {
                // A new node replaces any existing argument list instead of appending to it.
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach(var currentContextArgument in currentContextArguments)
                {
                    var argument = new FolderArgumentModel();
                    argument.Name.Value = currentContextArgument.Name;
                    // The cast requires each argument value to be a StringValueWrapper; any other
                    // wrapper type throws InvalidCastException.
                    argument.Value.Value = ((StringValueWrapper)currentContextArgument.Value).Value;
                    var childNode = new FolderArgumentModelValueNode(argument);
                    folder.Arguments.Value.AddChildNode(childNode);
                }
            }
            folder.Persist();
            AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue(@"Global.Messages.CreatedFolder", @"Folder {0} created."), folder.Name.Value));
            // Both widgets are re-created here, and AddExtraFolders below re-adds every extra
            // folder, including the one appended just before it.
            InitializeFolderWidgets();
            // The extra-folders list is created lazily when the first search is saved in this
            // model.
            if(!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();
            // Both widgets render in sequence into the same response: the perspective folders
            // first, then the folders box.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// For each extra folder, arguments are converted with TransformToCUDList when present, or
        /// passed as null. The folder is added to the perspective widget with those arguments and
        /// to the folders box as a link carrying the anonymousFolder flag.
        /// </summary>
        private void AddExtraFolders()
        {
            if(Model.ExtraFolders.HasValue)
            {
                // This initial value is overwritten for every node, so it never reaches a widget
                // as it stands.
                var anonymousFolder = true;
                foreach(var extraFolderNode in Model.ExtraFolders.Value)
                {
                    var arguments = extraFolderNode.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolderNode.Value.Arguments) : null;
                    // USER-owned folders always get true. Any other folder gets true only when it
                    // is COMPANY-owned and was created by the current user; a company folder
                    // created by another user gets false.
                    if(extraFolderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.USER)
                    {
                        anonymousFolder = true;
                    }
                    else
                    {
                        anonymousFolder = extraFolderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.COMPANY && extraFolderNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolderNode.Value.Name.Value, extraFolderNode.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolderNode.Value.Name.Value, extraFolderNode.Value.FolderCode.Value, anonymousFolder);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to the name also accepted by GetCurrentPerspective and
        /// GetDefaultSearchOrderByFolder; an unmatched perspective yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch(Model.CurrentPerspective)
            {
                case ObjectContextManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case ObjectContextManagementPerspectiveEnum.All:
                    return "All";
                case ObjectContextManagementPerspectiveEnum.Active:
                    return "Active";
                case ObjectContextManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Inverse of GetCurrentActionName. An unknown or null name falls through to LastModified,
        /// so only the four listed names round-trip exactly.
        /// </summary>
        ObjectContextManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName)
            {
                case "LastModified":
                    return ObjectContextManagementPerspectiveEnum.LastModified;
                case "All":
                    return ObjectContextManagementPerspectiveEnum.All;
                case "Active":
                    return ObjectContextManagementPerspectiveEnum.Active;
                case "Inactive":
                    return ObjectContextManagementPerspectiveEnum.Inactive;
                default:
                    break;
            }
            return ObjectContextManagementPerspectiveEnum.LastModified;
        }

        /// <summary>
        /// Only "All" sorts by code A-Z. The other three names and any unknown name sort by
        /// last-modified date, descending.
        /// </summary>
        private MetaObjectContextSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName)
            {
                case "LastModified":
                    return MetaObjectContextSearchOrderParamDataContract.LAST_MODIFIED_DATE_DESC;
                case "All":
                    return MetaObjectContextSearchOrderParamDataContract.CODE_A_Z;
                case "Active":
                    return MetaObjectContextSearchOrderParamDataContract.LAST_MODIFIED_DATE_DESC;
                case "Inactive":
                    return MetaObjectContextSearchOrderParamDataContract.LAST_MODIFIED_DATE_DESC;
                default:
                    break;
            }
            return MetaObjectContextSearchOrderParamDataContract.LAST_MODIFIED_DATE_DESC;
        }

        #endregion
        #region Folder manipulation
        /// <summary>
        /// Runs both widget initializers. Callers that need saved searches shown follow this with
        /// AddExtraFolders, as SaveSearchAjaxInternal does.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both widgets and their extra folders like the save action, but renders only the
        /// perspective widget.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            // The given folder becomes selected, "LastModified" is the fallback, and the selected
            // arguments come from the current request URL.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }


        #endregion
        #region ImportPostProcessingAction

        /// <summary>
        /// Does nothing when the popup model is absent. With errors, only an error message is
        /// added. Otherwise a success message is added, the search is rerun and the results grid is
        /// refreshed.
        /// </summary>
        protected virtual ActionResult ImportPostProcessingInternal()
        {
            var importExportModel = GetModelInstance<ImpExpExecuteModel>(ImportPostProcessingPopupModelKey);
            if(importExportModel != null)
            {
                if(importExportModel.ErrorList.HasValue && importExportModel.ErrorList.Value.HasChildNodes)
                {
                    Messages.Add(new MVCViewMessage() {Text = "Errors during the importing process.", MessageType = MessageType.Error});
                }
                else
                {
                    Messages.Add(new MVCViewMessage() {Text = "Successfully imported all MetaObjectContext instances.", MessageType = MessageType.Information});
                    PerformSearch(false);
                    // Refreshes at the stored page number, or at page 0 when none is stored.
                    RefreshMatchingResultsGrid(Model.PageNumber.HasValue ? Model.PageNumber.Value.Value : 0);
                }
            }
            return new EmptyResult();
        }

        #endregion
        #region ExportPostProcessingAction

        protected virtual ActionResult ExportPostProcessingInternal()
        {
            GetModelInstance<ImpExpExecuteModel>(ExportPostProcessingPopupModelKey);
            return new EmptyResult();
        }

        #endregion
        #region FolderAction

        /// <summary>
        /// Looks up the folder by name and code and applies its advanced search parameters before
        /// resetting. A missing or SYSTEM folder triggers ResetManagement(true), and a PRIVATE
        /// folder triggers ResetCustomFolderManagement. The two cases exclude each other, and other
        /// folder types get neither reset.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            if(!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.SYSTEM)
            {
                ResetManagement(true);
            }
            if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.PRIVATE)
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }

        #endregion
    }
}
