/*
 * Implements the Ajax actions for resetting the search, saving the current search as a folder and
 * opening a folder, plus helpers that map the folder names "LastModified" and "All" to
 * perspectives, action names and default sort orders. Saving a search builds a dynamic folder from
 * the current URL's arguments, persists it, appends it to the model's ExtraFolders and re-renders
 * both folder widgets directly into the response. AddExtraFolders is shared by saving and by
 * RefreshFolderWidget, and both call the widget initializers before it, so the widgets are rebuilt
 * before extra folders are added. The actions return EmptyResult because any output is written
 * straight to the response stream.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Ajax;

using _CM = AlneDex.Mvc.Community.Administration.Models;
using _CSL = Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.DataExport;
using AlneDex.Mvc.Community.Administration;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.Urls;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Represents the generated base class of controller for view TermsOfUseManagementView
    /// Implements the ajax and normal functionality
    /// </summary>
    public abstract partial class TermsOfUseManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel>
    {
        /// <summary>
        /// Implementation of reset search action of AjaxMVC invocation
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced when none exist, and also every time model storage is enabled,
            // so stored criteria never survive a reset.
            if ((base.Model.SearchCriteria.Value == null) || (ModelStorageEnabled))
            {
                base.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Administration.Models.TermsOfUseSearchQueryParametersModel();
            }

            // Passing false here, unlike the true passed when opening a folder, selects
            // ResetManagement's reset-search behaviour.
            ResetManagement(false);

            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of save search in popup action of AjaxMVC invocation
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the popup's model, stored under
            // SaveSearchAjaxPopupModelKey.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel newFolderModel = base.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderModel = newFolderModel.NewFolder.Value;

            // The owner code is filled in from the current user context: the user's code for User
            // ownership, the current company's code for Company ownership. Any other owner type
            // keeps whatever OwnerCode the popup supplied.
            switch (folderModel.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID string is used as the folder code, so each save creates a distinct folder
            // even when names repeat.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            // Saved searches are always Dynamic folders; FolderInternal treats Dynamic folders
            // like having no folder and calls ResetManagement(true).
            folderModel.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Dynamic;
            // When no label was entered, the name is used as the label.
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;

            // The saved search is captured as the arguments of the current context URL, not of
            // this Ajax request's URL.
            List<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            // With a null list the folder keeps its existing Arguments; an empty list still sets
            // an empty argument tree.
            if (arguments != null)
            {
                folderModel.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();

                foreach (var argument in arguments)
                {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel argumentData = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();

                    argumentData.Name.Value = argument.Name;
                    // Every URL argument value must be a StringValueWrapper, or this cast throws
                    // InvalidCastException and the folder is not persisted.
                    argumentData.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argumentModelData = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(argumentData);

                    folderModel.Arguments.Value.AddChildNode(argumentModelData);
                }
            }

            folderModel.Persist();

            // The message text comes from the global sentence "Global.Messages.CreatedFolder",
            // with "Folder {0} created." as the fallback, and the folder name is substituted for
            // {0}.
            AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            // The widgets are re-initialized before AddExtraFolders runs, so they are rebuilt
            // before the extra folders, including the new one, are added.
            InitializeFolderWidgets();

            // ExtraFolders is created on the first save, so AddChildNode below always has a tree
            // to add to.
            if (!base.Model.ExtraFolders.HasValue)
            {
                base.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }

            base.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folderModel));

            AddExtraFolders();

            // Both widgets are written in order into the same response output: the perspective
            // folder list first, then the folders box.
            using (HtmlTextWriter headerWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(headerWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(headerWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds each folder in the model's ExtraFolders to both folder widgets; it does nothing
        /// when ExtraFolders has no value.
        /// </summary>
        private void AddExtraFolders()
        {
            if (base.Model.ExtraFolders.HasValue)
            {
                bool editEnabled = true;

                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode extraFolder in base.Model.ExtraFolders.Value)
                {
                    // The folder's argument tree is converted to a CUD list only when present;
                    // otherwise null is passed to the widget.
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract arguments = extraFolder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;

                    // A User-owned folder is always editable. A Company-owned folder is editable
                    // only if the current user created it. For example, a company folder with
                    // CreatedByUserCode "A" viewed by user "B" gives false. Any other owner type
                    // also gives false.
                    editEnabled = (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User) || ((extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company) && (extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode));

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, editEnabled);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective back to its folder name; any perspective other than
        /// LastModified or All yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementPerspectiveEnum.LastModified:                    
                    return "LastModified";
                case AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementPerspectiveEnum.All:                    
                    return "All";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inverse of GetCurrentActionName; any unknown or null folder name falls back to
        /// LastModified.
        /// </summary>
        private TermsOfUseManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return TermsOfUseManagementPerspectiveEnum.LastModified;
                case "All":
                    return TermsOfUseManagementPerspectiveEnum.All;
            }

            return TermsOfUseManagementPerspectiveEnum.LastModified;
        }

        /// <summary>
        /// The LastModified folder sorts by last modifying user name descending and the All folder
        /// sorts by name ascending; any other name gets the LastModified order.
        /// </summary>
        private TermsOfUseSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return TermsOfUseSearchOrderParamDataContract.LastModifyingUserNameDESC;
                case "All":
                    return TermsOfUseSearchOrderParamDataContract.NameASC;
            }

            return TermsOfUseSearchOrderParamDataContract.LastModifyingUserNameDESC;
        }        

        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Unlike saving a search, only the perspective folder list is rendered here, although both
        /// widgets are rebuilt.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {            
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            AddExtraFolders();

            // The selection comes from the caller, "LastModified" is the default, and the selected
            // arguments are parsed from this request's own URL.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());

            using (var headerWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(headerWriter);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from the request's folder name and code before its advanced
            // search parameters are applied.
            base.Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

            SetSelectedFolderAdvancedSearchParameters();
            
            // No folder, or a Dynamic one such as a saved search, triggers a full reset. An Ajax
            // folder uses the custom reset. Any other folder type gets neither reset.
            if (!base.Model.SelectedFolder.HasValue ||
                (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Dynamic))
            {
                ResetManagement(true);
            }
            else if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Ajax)
            {
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }

    }
}
