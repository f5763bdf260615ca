/*
 * Saves the current search as a user folder for the receipt management screen and keeps the folder
 * widgets in step with the model. SaveSearchAjaxInternal fills in the popup's folder, persists it,
 * appends it to Model.ExtraFolders and writes both folder widgets straight into the response.
 * AddExtraFolders replays ExtraFolders into those widgets, so callers re-initialize the widgets
 * first, as InitializeFolderWidgets and RefreshFolderWidget do. The perspective helpers map the
 * folder names "LastModified" and "All" to perspectives and sort orders, and fall back to
 * LastModified.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Common.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
    {
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            FolderEditModel popupModel = this.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel _folder = popupModel.NewFolder.Value;
            // The arguments of the current context URL are captured so that the saved folder can
            // replay this search later.
            List<MVCViewArgument> _allArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            // Only User and Company owners get an owner code from the user context; any other
            // owner type keeps the owner code it was submitted with.
            switch (_folder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    _folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    _folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A fresh GUID gives each saved folder its own code. FolderType User is the type that
            // FolderInternal answers with ResetManagement(true).
            _folder.FolderCode.Value = Guid.NewGuid().ToString();
            _folder.ScreenCode.Value = this.ScreenCode;
            _folder.FolderType.Value = FolderTypeDataContract.User;
            // When no label was entered, the label falls back to the folder name.
            _folder.Label.Value = (_folder.Label.HasValue) ? _folder.Label.Value : _folder.Name.Value;
            // When the URL yields no argument list, Arguments is left untouched and the folder is
            // saved without one.
            if (_allArguments != null)
            {
                _folder.Arguments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in _allArguments)
                {
                    var folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    // The cast expects every argument value to be a StringValueWrapper; any other
                    // value type throws InvalidCastException here.
                    folderArgument.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)(argument.Value)).Value;
                    var argumentNode = new FolderArgumentModelValueNode(folderArgument);
                    _folder.Arguments.Value.AddChildNode(argumentNode);
                }
            }
            // The folder is persisted before the success message and widget updates, so a failing
            // Persist stops the action before the folder reaches ExtraFolders.
            _folder.Persist();
            this.AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), _folder.Name.Value));
            // The widgets are re-initialized before ExtraFolders is replayed into them, the same
            // order RefreshFolderWidget uses.
            this.InitializeFolderWidgets();
            // ExtraFolders is created on the first save, when it has no value yet.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(_folder));
            AddExtraFolders();
            // The HTML of both widgets is written directly to the response output, and EmptyResult
            // then adds nothing, so the AJAX caller receives just this fragment.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }

        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                // The ownership flag is recomputed for every folder. It is true for user-owned
                // folders and for company folders created by the current user. A company folder
                // created by someone else gives false.
                bool selectedFolderIsMine = true;
                foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
                {
                    // Folders without arguments pass null to the perspective widget.
                    var arguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
                    if (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User ||
                        (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company &&
                            folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        selectedFolderIsMine = true;
                    }
                    else
                    {
                        selectedFolderIsMine = false;
                    }
                    // Each folder goes into both widgets under the same name and code; only the
                    // link widget receives the ownership flag.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, selectedFolderIsMine);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective back to its folder name; any other perspective yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case ReceiptManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case ReceiptManagementPerspectiveEnum.All:
                    return "All";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Any name other than "LastModified" or "All" falls back to LastModified, including a null
        /// name, since a switch on a null string matches no case.
        /// </summary>
        private ReceiptManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return ReceiptManagementPerspectiveEnum.LastModified;
                case "All":
                    return ReceiptManagementPerspectiveEnum.All;
            }
            return ReceiptManagementPerspectiveEnum.LastModified;
        }

        /// <summary>
        /// "All" sorts by creation date; every other name, including unknown ones, sorts by last
        /// modification.
        /// </summary>
        private ReceiptIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return ReceiptIndexedSearchOrderParamDataContract.LastModifiedOn;
                case "All":
                    return ReceiptIndexedSearchOrderParamDataContract.CreatedOn;
            }
            return ReceiptIndexedSearchOrderParamDataContract.LastModifiedOn;
        }

        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Both widgets are rebuilt with their extra folders, but only the perspective widget is
        /// rendered to the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default selection matches the LastModified fallback used by
            // GetCurrentPerspective.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // Selected arguments come from the actual request URL here, whereas
            // SaveSearchAjaxInternal uses CurrentContextUrl.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from the requested name and code, and its advanced search
            // parameters are applied before any reset runs.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            // A missing folder and a user folder both lead to ResetManagement(true); custom
            // folders use their own reset; any other folder type gets neither reset.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.User)
            {
                this.ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                this.ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }
    }
}
