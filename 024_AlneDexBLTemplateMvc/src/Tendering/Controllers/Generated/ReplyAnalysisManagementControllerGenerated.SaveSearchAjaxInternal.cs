/*
 * Saves the current search as a new folder for this management screen and keeps the two folder
 * widgets in step with the saved folders. SaveSearchAjaxInternal fills the folder from the popup
 * model and stamps its owner, code, screen and type. It copies the current URL arguments into the
 * folder, persists it, rebuilds the widgets and appends the folder to Model.ExtraFolders. It then
 * writes both widgets' HTML straight into the response. AddExtraFolders runs after the widget
 * initializers in both SaveSearchAjaxInternal and RefreshFolderWidget, while the folder-name
 * helpers fall back to LastModifiedReplyAnalysiss for any unknown name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Contract;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup's folder edit model is looked up under SaveSearchAjaxPopupModelKey, so it
            // holds whatever the user entered in the save dialog.
            FolderEditModel folderSaveModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel newFolderModel = folderSaveModel.NewFolder.Value;
            // Person folders get the current user's code and Company folders the current company
            // code; any other owner type keeps the OwnerCode that came with the submitted model.
            switch (newFolderModel.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.Person:
                    newFolderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    newFolderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A fresh GUID string is used on every save, so two saves with the same name still
            // produce distinct folder codes.
            newFolderModel.FolderCode.Value = Guid.NewGuid().ToString();

            newFolderModel.ScreenCode.Value = ScreenCode;

            // Saved searches are stored as System folders, which FolderInternal later handles with
            // ResetManagement(true) rather than the custom-folder reset.
            newFolderModel.FolderType.Value = FolderTypeDataContract.System;

            // Label falls back to Name when it has no value; for example, Name "Open bids" with no
            // label gives Label "Open bids".
            newFolderModel.Label.Value = newFolderModel.Label.HasValue ? newFolderModel.Label.Value : newFolderModel.Name.Value;

            // The arguments come from CurrentContextUrl, the page the search was made on, not from
            // the URL of this AJAX request.
            List<MVCViewArgument> currentRequestArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);

            // When no argument list is returned, Arguments is left exactly as it came from the
            // popup model.
            if (currentRequestArguments != null)
            {
                // A new root node replaces any arguments already on the model, so the saved folder
                // holds only the current URL's arguments.
                newFolderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in currentRequestArguments)
                {
                    FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
                    folderArgumentModel.Name.Value = argument.Name;
                    // The value is cast through object to StringValueWrapper; an argument whose
                    // value is any other type makes this cast throw InvalidCastException.
                    folderArgumentModel.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;

                    FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModel);
                    newFolderModel.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
                }
            }

            // The folder is persisted before the message and widget reload, so the informative
            // message is shown only after Persist returns without throwing.
            newFolderModel.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFORMATIVE,
                              String.Format(GetGlobalSentenceValue(@"Global.Messages.CreatedFolder", "Folder {0} created."),
                              newFolderModel.Name.Value));

            //Reload all Folders
            InitializeFolderWidgets();

            // ExtraFolders is created on first use so the new folder can be appended even when no
            // extra folders were held yet.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            // Adding the new folder to ExtraFolders makes AddExtraFolders list it alongside the
            // folders the initializers loaded.
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolderModel));

            AddExtraFolders();

            // Both widgets are rendered directly into the response output, and EmptyResult ensures
            // MVC writes nothing further.
            using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(_writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(_writer);
            }

            return new EmptyResult();
        }

        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                // The flag is reassigned in every branch for each folder, so no value carries over
                // from one folder to the next.
                bool isFolderRenamable = true;
                foreach (FolderModelValueNode folderModelValueNode in Model.ExtraFolders.Value)
                {
                    // Folders without arguments pass a null argument list to the perspective
                    // toolbar.
                    FolderArgumentCUDListDataContract argumentList = folderModelValueNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderModelValueNode.Value.Arguments) : null;

                    if (folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Person)
                    {
                        // Personal folder is always renameable
                        isFolderRenamable = true;
                    }
                    else if ((folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company) &&
                             (folderModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode))
                    {
                        // Company folder created by the current user
                        isFolderRenamable = true;
                    }
                    else
                    {
                        // Company folder created by another user
                        isFolderRenamable = false;
                    }
                    // The perspective toolbar receives the arguments for re-running the search,
                    // while the folder box below receives only the rename permission.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModelValueNode.Value.Name.Value,
                                                                              folderModelValueNode.Value.FolderCode.Value,
                                                                              argumentList);

                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModelValueNode.Value.Name.Value,
                                                                                                                  folderModelValueNode.Value.FolderCode.Value,
                                                                                                                  isFolderRenamable);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective back to its folder name; any perspective other than the two
        /// listed yields null.
        /// </summary>
        protected virtual String GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss:
                    return @"LastModifiedReplyAnalysiss";
                case ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss:
                    return @"AllReplyAnalysiss";
            }
            return null;
        }

        /// <summary>
        /// Unknown or null folder names fall back to the LastModifiedReplyAnalysiss perspective,
        /// matching the default used by GetDefaultSearchOrderByFolder.
        /// </summary>
        private ReplyAnalysisManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case @"LastModifiedReplyAnalysiss":
                    return ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss;
                case @"AllReplyAnalysiss":
                    return ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss;
            }
            return ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss;
        }

        /// <summary>
        /// For example, "AllReplyAnalysiss" sorts by name ascending, while
        /// "LastModifiedReplyAnalysiss" or any unknown name sorts by last update time descending.
        /// </summary>
        private ReplyAnalysisIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case @"LastModifiedReplyAnalysiss":
                    return ReplyAnalysisIndexedSearchOrderParamDataContract.AnalysisLastUpdateDatetimeDESC;
                case @"AllReplyAnalysiss":
                    return ReplyAnalysisIndexedSearchOrderParamDataContract.AnalysisNameASC;
            }
            return ReplyAnalysisIndexedSearchOrderParamDataContract.AnalysisLastUpdateDatetimeDESC;
        }

        /// <summary>
        /// Calls only the two widget initializers and adds no extra folders, so callers append them
        /// with AddExtraFolders afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Unlike SaveSearchAjaxInternal, this renders only the perspective toolbar, and it takes
        /// the selected arguments from the actual request URL.
        /// </summary>
        private void RefreshFolderWidget(String folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = @"LastModifiedReplyAnalysiss";
            // The selected folder arguments are parsed from the incoming request URL so the
            // toolbar can mark the folder that matches them.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(_writer);
            }
        }

        /// <summary>
        /// Loads the folder named by FolderFolderName and FolderFolderCode and applies its advanced
        /// search parameters before any reset.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or a System folder takes the full management reset, and a Public
            // folder takes the custom-folder reset. Any other folder type gets no reset beyond the
            // parameters already set.
            if (!(Model.SelectedFolder.HasValue) || (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.System)))
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Public))
            {
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }
    }
}
