/*
 * Saves the current search as a new folder through an AJAX call and keeps the two folder widgets
 * in step with the folders held in Model.ExtraFolders. SaveSearchAjaxInternal reads the folder
 * model bound to the save-search popup and fills in its owner code, a new code, the screen code,
 * the folder type, the label and the current URL's arguments. It then persists the folder, appends
 * it to Model.ExtraFolders, rebuilds both widgets and writes their HTML straight into the
 * response. AddExtraFolders adds every extra folder to both widgets and is called after the
 * widgets are initialized again. The remaining helpers map perspective enum values to folder name
 * strings and back, and choose a default search order for each folder name.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Assets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the model stored under the popup's key, so it
            // holds whatever the user typed into the save-search popup.
            FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            var folderModel = folderEditModel.NewFolder.Value;

            // Only the User and Company owner types get an owner code from the current user
            // context; any other owner type keeps the code that came from the popup.
            switch (folderModel.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
                default:
                    break;
            }

            // A new GUID string is assigned on each call, so saving the same search twice creates
            // two folders with different codes.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = ScreenCode;

            folderModel.FolderType.Value = FolderTypeDataContract.Generic;

            // The label falls back to the name when none was entered; for example, name "Open
            // tenders" with no label gives the label "Open tenders".
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;


            // Each argument of the current context URL becomes one name/value child node under
            // Arguments. When GetUrlArguments returns null, Arguments is left as it came from the
            // popup.
            var urlArguments = this.CurrentContextUrl.Value.GetUrlArguments();
            if (urlArguments != null)
            {
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var urlArgument in urlArguments)
                {
                    var argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = urlArgument.Name;
                    // The cast requires every argument value to be a StringValueWrapper; any other
                    // type throws InvalidCastException before the folder is persisted.
                    argumentModel.Value.Value = ((StringValueWrapper) urlArgument.Value).Value;
                    var argumentModelValueNode = new FolderArgumentModelValueNode(argumentModel);
                    folderModel.Arguments.Value.AddChildNode(argumentModelValueNode);
                }
            }

            // Persist runs before the success message and the widget rebuild, so the message is
            // only added once Persist returns without throwing.
            folderModel.Persist();

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));

            // The widgets are initialized again so that AddExtraFolders can add all extra folders,
            // including the one just saved, to fresh widgets.
            InitializeFolderWidgets();

            // ExtraFolders is created on the first save when no value is present yet.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
            AddExtraFolders();

            // Both widgets write their HTML one after the other into the response, and EmptyResult
            // then stops MVC from adding further output. The AJAX caller therefore receives the
            // two fragments joined together.
            using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Does nothing when ExtraFolders has no value. For each folder, the perspective widget
        /// receives the name, code and argument list, and the folders box receives the name, code
        /// and a secondary flag.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                // This initial value never reaches a widget, because each iteration sets the flag
                // again before it is used.
                bool isSecondary = true;
                foreach (var folder in Model.ExtraFolders.Value)
                {
                    // Arguments are passed as the list from TransformToCUDList when present, and
                    // as null otherwise.
                    var arguments = folder.Value.Arguments.HasValue
                        ? folder.Value.Arguments.TransformToCUDList()
                        : null;

                    // The flag is true for user-owned folders and for company folders created by
                    // the current user. It is false for company folders created by anyone else and
                    // for any other owner type. For example, a company folder whose
                    // CreatedByUserCode differs from CurrentUserContext.UserCode gets false.
                    if (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User)
                    {
                        isSecondary = true;
                    }
                    else if (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode)
                    {
                        isSecondary = true;
                    }
                    else
                    {
                        isSecondary = false;
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, isSecondary);
                }
            }
        }

        /// <summary>
        /// Returns the folder name string for Model.CurrentPerspective, or null for a value not
        /// listed here. The strings match the cases of GetCurrentPerspective, so a listed
        /// perspective maps to a name and back to the same value.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers:
                    return "LastModifiedOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers:
                    return "AllOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers:
                    return "NewOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers:
                    return "ViewedOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers:
                    return "RepliedOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers:
                    return "AwardedOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers:
                    return "MarketOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers:
                    return "LeadsOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers:
                    return "ManualOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers:
                    return "ActiveOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers:
                    return "DeclinedOpportunityDossiers";
                case OpportunityDossierManagementPerspectiveEnum.Favorite:
                    return "Favorite";
            }

            return null;
        }

        /// <summary>
        /// Maps a folder name to its perspective. A null or unknown name matches no case and falls
        /// back to LastModifiedOpportunityDossiers.
        /// </summary>
        private OpportunityDossierManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers;
                case "AllOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers;
                case "NewOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers;
                case "ViewedOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers;
                case "RepliedOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers;
                case "AwardedOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers;
                case "MarketOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers;
                case "LeadsOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers;
                case "ManualOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers;
                case "ActiveOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers;
                case "DeclinedOpportunityDossiers":
                    return OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers;
                case "Favorite":
                    return OpportunityDossierManagementPerspectiveEnum.Favorite;
            }

            return OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers;
        }
        /// <summary>
        /// Picks the search order for a folder name. For example, "ActiveOpportunityDossiers" gives
        /// ByEndDate and "Favorite" gives ByObjectEndDate. An unknown or null name gives
        /// ByLastModifiedDate, which matches the fallback of GetCurrentPerspective.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByLastModifiedDate;
                case "AllOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByReplicationDate;
                case "NewOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByReplicationDate;
                case "ViewedOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByReplicationDate;
                case "RepliedOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByReplicationDate;
                case "AwardedOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByReplicationDate;
                case "MarketOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByCreationDate;
                case "LeadsOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByCreationDate;
                case "ManualOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByCreationDate;
                case "ActiveOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByEndDate;
                case "DeclinedOpportunityDossiers":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByCreationDate;
                case "Favorite":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByObjectEndDate;
            }

            return AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract.ByLastModifiedDate;
        }

        /// <summary>
        /// Initializes both widgets without adding any extra folders; callers run AddExtraFolders
        /// afterwards when those should appear.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both widgets with the extra folders and marks folderName as selected, with
        /// LastModifiedOpportunityDossiers as the default selection. Only the perspective widget is
        /// written to the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedOpportunityDossiers";
            // The selected folder's arguments are read from the request URL, whereas
            // SaveSearchAjaxInternal reads them from CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = ControllerContext.HttpContext.Request.Url.ToString().GetUrlArguments();


            // The folders box is rebuilt above but not rendered here, so the response holds only
            // the perspective widget's HTML.
            using (var output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
            }
        }
    }
}
