/*
 * Turns the current search into a saved folder and keeps the two folder widgets, the perspective
 * toolbar and the folders box, in step with the model's extra folders. SaveSearchAjaxInternal
 * fills in the new folder from the popup model and the current URL, persists it, rebuilds both
 * widgets, appends the folder to Model.ExtraFolders and writes the widgets' HTML straight into the
 * response. AddExtraFolders fills the widgets from Model.ExtraFolders, so it is called after the
 * widgets are initialized. The switch helpers map perspectives to action names, and folder names
 * to perspectives and default sort orders. FolderInternal selects a stored folder and resets the
 * management according to the folder's type.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Extensions;

    /// <summary>
    /// The purpose of this partial class is to offer upper layers a possibility to extend and enhance the functionality of generated methods by extending the class and overriding the class' methods.
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
        /// <summary>
        /// Saves the current search as a new folder, using the popup model previously set, and renders the folder widgets.
        /// </summary>
        /// <returns>An empty result.</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            /* manual action call start */
            FolderEditModel folderEditModel = base.GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            // No null checks are made here, so the popup model stored under
            // SaveSearchAjaxPopupModelKey must already hold a folder with an owner and an owner
            // type.
            FolderModel folder = folderEditModel.NewFolder.Value;

            // The owner code comes from the current user context: the user code for User folders
            // and the current company code for Company folders. Any other owner type keeps
            // whatever owner code the popup supplied.
            switch (folder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;

                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID string gives each saved folder its own code. The screen code ties the
            // folder to this screen, and a saved search is always stored as a Standard folder.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Standard;
            // The label falls back to the name when none was entered. For example, the name "Open
            // awards" with no label gives the label "Open awards".
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The current context URL's arguments are stored on the folder. When the helper
            // returns null, the folder's arguments are left as they are.
            List<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (arguments != null)
            {
                // A fresh node replaces any arguments already on the folder, so only the current
                // URL's arguments are saved.
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in arguments)
                {

                    FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
                    folderArgumentModel.Name.Value = argument.Name;
                    // The value is cast through object to StringValueWrapper. An argument whose
                    // value has any other type raises an InvalidCastException, and the folder is
                    // then not persisted.
                    folderArgumentModel.Value.Value = ((StringValueWrapper)(object)argument.Value).Value;
                    FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModel);
                    folder.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
                }
            }

            // Persisting comes before the message and the widget updates. If Persist throws, no
            // success message is shown and the widgets are not touched.
            folder.Persist();

            AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            // The widgets are rebuilt before the new folder is added to ExtraFolders and
            // AddExtraFolders runs, so the new folder appears in both widgets.
            this.InitializeFolderWidgets();

            // The extra folders list is created on the first save in this model.
            if (!Model.ExtraFolders.HasValue)
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            this.AddExtraFolders();


            // The markup is written directly to the response output, toolbar first and folders box
            // second. EmptyResult keeps MVC from adding any further content, so the Ajax caller
            // receives just these two fragments.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
            /* manual action call end */
        }



        /// <summary>
        /// Each extra folder is added to both widgets: a toolbar entry with its name, code and
        /// arguments, and a link in the folders box flagged as the user's own or not.
        /// </summary>
        private void AddExtraFolders()
        {
            //add extra folders if any
            if (Model.ExtraFolders.HasValue)
            {
                bool isOwnFolder = true;
                foreach (FolderModelValueNode folderValueNode in Model.ExtraFolders.Value)
                {
				
                    // Folders without arguments pass null instead of an empty CUD list.
                    FolderArgumentCUDListDataContract arguments = folderValueNode.Value.Arguments.HasValue ? folderValueNode.Value.Arguments.TransformToCUDList() : null;

                   // Because && binds tighter than ||, a User folder always counts as the user's
                   // own. A Company folder counts as own only when the current user created it, so
                   // a company folder created by a colleague gives false.
                   isOwnFolder = folderValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || folderValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderValueNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderValueNode.Value.Name.Value, folderValueNode.Value.FolderCode.Value, arguments);
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderValueNode.Value.Name.Value, folderValueNode.Value.FolderCode.Value, isOwnFolder);

                }
            }
        }


        /// <summary>
        /// Gets the action name of the current folder
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCurrentActionName()
        {
            // The returned action name matches the enum member name. Any perspective not listed
            // here returns null.
            switch (Model.CurrentPerspective)
            {
                case AwardManagementPerspectiveEnum.LastModifiedAwards: return "LastModifiedAwards";
                case AwardManagementPerspectiveEnum.AllAwards: return "AllAwards";
                case AwardManagementPerspectiveEnum.DraftAward: return "DraftAward";
                case AwardManagementPerspectiveEnum.UnderApprovalAward: return "UnderApprovalAward";
                case AwardManagementPerspectiveEnum.ActiveApprovalAward: return "ActiveApprovalAward";
                case AwardManagementPerspectiveEnum.FinishedAward: return "FinishedAward";
                case AwardManagementPerspectiveEnum.CanceledAward: return "CanceledAward";
                default: return null;
            }
        }

        /// <summary>
        /// This is the reverse of GetCurrentActionName. An unknown or null folder name falls into
        /// the default branch and gives LastModifiedAwards.
        /// </summary>
        private AwardManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedAwards": return AwardManagementPerspectiveEnum.LastModifiedAwards;
                case "AllAwards": return AwardManagementPerspectiveEnum.AllAwards;
                case "DraftAward": return AwardManagementPerspectiveEnum.DraftAward;
                case "UnderApprovalAward": return AwardManagementPerspectiveEnum.UnderApprovalAward;
                case "ActiveApprovalAward": return AwardManagementPerspectiveEnum.ActiveApprovalAward;
                case "FinishedAward": return AwardManagementPerspectiveEnum.FinishedAward;
                case "CanceledAward": return AwardManagementPerspectiveEnum.CanceledAward;
                default: return AwardManagementPerspectiveEnum.LastModifiedAwards;
            }
        }

        /// <summary>
        /// LastModifiedAwards and unknown names sort by last modified time, descending. AllAwards
        /// sorts by Id, and the status folders sort by creation time.
        /// </summary>
        private AwardSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedAwards": return AwardSearchOrderParamDataContract.LastModifiedDateTime_Desc;
                case "AllAwards": return AwardSearchOrderParamDataContract.Id;
                case "DraftAward": return AwardSearchOrderParamDataContract.CreationDateTime;
                case "UnderApprovalAward": return AwardSearchOrderParamDataContract.CreationDateTime;
                case "ActiveApprovalAward": return AwardSearchOrderParamDataContract.CreationDateTime;
                case "FinishedAward": return AwardSearchOrderParamDataContract.CreationDateTime;
                case "CanceledAward": return AwardSearchOrderParamDataContract.CreationDateTime;
                default: return AwardSearchOrderParamDataContract.LastModifiedDateTime_Desc;
            }
        }

        


        /// <summary>
        /// Both folder widgets are reinitialized, without extra folders. Callers add the extra
        /// folders afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }


        /// <summary>
        /// Both widgets and their extra folders are rebuilt, but only the toolbar is rendered to
        /// the response.
        /// </summary>
        private void RefreshFolderWidget(String folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            this.AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // LastModifiedAwards is the toolbar's default selection, matching the fallback in
            // GetCurrentPerspective.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = AwardManagementPerspectiveEnum.LastModifiedAwards.ToString();
            // The selected folder's arguments are read from the request URL itself, not from
            // CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }


        /// <summary>
        /// Selects the folder given by the stored folder name and code and resets the management accordingly.
        /// </summary>
        /// <returns>An empty result.</returns>
        protected virtual ActionResult FolderInternal()
        {
            // A selected folder is looked up from the stored folder name and code. When none is
            // found, SelectedFolder has no value and the first branch below resets the management.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

            // The folder's advanced search parameters are applied before either reset runs.
            SetSelectedFolderAdvancedSearchParameters();
            //Resets the management if default folder or unexistent
            if ((!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Standard))
                ResetManagement(true);
            else 
            //Resets the management if the selected folder is of type Custom. This is to clear temporary information 
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
                ResetCustomFolderManagement();
            // A Custom folder gets the custom reset. Any folder type other than Standard or Custom
            // is selected without a reset.
            return new EmptyResult();
        }
    }
}
