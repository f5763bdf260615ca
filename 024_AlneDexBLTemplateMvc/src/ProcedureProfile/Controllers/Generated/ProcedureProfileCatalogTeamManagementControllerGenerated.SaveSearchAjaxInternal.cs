/*
 * Saves the current search as a new static folder from an AJAX popup, rebuilds and renders the
 * folder widgets, maps folder names to perspectives and default sort orders, and handles folder
 * selection. SaveSearchAjaxInternal completes the popup's folder with an owner code, a fresh code,
 * the screen code and the arguments of the current context URL, then persists it and appends it to
 * Model.ExtraFolders. It then re-initializes both folder widgets, adds every extra folder to them
 * through AddExtraFolders, and writes their HTML straight to the response. RefreshFolderWidget
 * follows the same initialize, add and render order for the perspective widget alone.
 * FolderInternal resolves the selected folder and picks which management reset to run from its
 * folder type.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Messages;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#region dependencies
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
#endregion dependencies
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel addedFolder = folderEditModel.NewFolder.Value;
            List<MVCViewArgument> arguments = null;
            FolderArgumentModelValueNode modelNode = null;
            FolderArgumentModel argument = null;

            // The owner code comes from the current user context: the user code for Person owners,
            // the current company code for Company owners. Any other owner type keeps the code the
            // popup model already holds.
            switch (addedFolder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.Person:
                    addedFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    addedFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // Each save gets a new GUID as its folder code, and the type is always set to Static,
            // whatever the popup supplied.
            addedFolder.FolderCode.Value = Guid.NewGuid().ToString();
            addedFolder.ScreenCode.Value = this.ScreenCode;
            addedFolder.FolderType.Value = FolderTypeDataContract.Static;
            // When no label was entered, the folder name is used as its label.
            addedFolder.Label.Value = addedFolder.Label.HasValue ? addedFolder.Label.Value : addedFolder.Name.Value;

            // The saved arguments come from the current context URL. When none are parsed, the
            // folder's Arguments stay unset.
            arguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (arguments != null)
            {
                addedFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument arg in arguments)
                {
                    argument = new FolderArgumentModel();
                    argument.Name.Value = arg.Name;
                    // Only the inner string value of each URL argument is stored, wrapped in a new
                    // argument node under the folder.
                    argument.Value.Value = (arg.Value as StringValueWrapper).Value;
                    modelNode = new FolderArgumentModelValueNode(argument);

                    addedFolder.Arguments.Value.AddChildNode(modelNode);
                }
            }

            // The folder is persisted before the message and widget rebuild, so a failing save
            // stops here without changing the widgets or the model's extra folders.
            addedFolder.Persist();
            // The text comes from the global sentence key, with the given English text as its
            // default; {0} becomes the folder name, so "Team A" gives "Folder Team A created."
            this.AddMessageToPanel(MessageType.Info, String.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), addedFolder.Name.Value));

            InitializeFolderWidgets();

            // ExtraFolders is created on first use, so a first save starts a one-item list.
            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(addedFolder));
            this.AddExtraFolders();

            // Both widgets are written directly to the response output, perspective folders first,
            // and the empty result keeps MVC from adding anything after them.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Each extra folder is added to the perspective widget with its converted arguments, or
        /// null when it has none, and to the box widget as a link. The flag passed with the link is
        /// true for Person-owned folders and for Company-owned folders created by the current user.
        /// For example, a Company folder created by another user, or a folder with any other owner
        /// type, gets false.
        /// </summary>
        private void AddExtraFolders()
        {
            if(this.Model.ExtraFolders.HasValue)
            {
                // The flag is reset on every pass through the loop, so its starting value never
                // reaches a widget.
                bool add = true;
                foreach(FolderModelValueNode modelNode in this.Model.ExtraFolders.Value)
                {
                    FolderArgumentCUDListDataContract args = modelNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(modelNode.Value.Arguments) : null;

                    if(modelNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Person || (modelNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && modelNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        add = true;
                    }
                    else
                    {
                        add = false;
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(modelNode.Value.Name.Value, modelNode.Value.FolderCode.Value, args);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(modelNode.Value.Name.Value,modelNode.Value.FolderCode.Value, add);
                }
            }
        }

        /// <summary>
        /// Returns the perspective's enum name as a string, so GetCurrentPerspective maps it back
        /// to the same value. A perspective outside these six gives null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case ProcedureProfileCatalogTeamManagementPerspectiveEnum.All:
                    return "All";
                case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active:
                    return "Active";
                case ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                case ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide:
                    return "BuyerSide";
                case ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide:
                    return "SupplierSide";
                default:
                    return null;
            }
        }


        /// <summary>
        /// Inverse of GetCurrentActionName. A null or unknown name falls back to LastModified, so
        /// "Other" yields LastModified.
        /// </summary>
        private ProcedureProfileCatalogTeamManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
           switch (folderName)
           {
               case "LastModified":
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified;
               case "All":
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.All;
               case "Active":
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active;
               case "Inactive":
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive;
               case "BuyerSide":
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide;
               case "SupplierSide":
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide;
               default:
                   return ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified;
           }
        }
        /// <summary>
        /// LastModified and any unknown name sort by CUDDate; the other five known folder names
        /// sort by Archived.
        /// </summary>
        private ProcedureTeamIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
           switch (folderName)
           {
               case "LastModified":
                   return ProcedureTeamIndexedSearchOrderParamDataContract.CUDDate;
               case "All":
                   return ProcedureTeamIndexedSearchOrderParamDataContract.Archived;
               case "Active":
                   return ProcedureTeamIndexedSearchOrderParamDataContract.Archived;
               case "Inactive":
                   return ProcedureTeamIndexedSearchOrderParamDataContract.Archived;
               case "BuyerSide":
                   return ProcedureTeamIndexedSearchOrderParamDataContract.Archived;
               case "SupplierSide":
                   return ProcedureTeamIndexedSearchOrderParamDataContract.Archived;
               default:
                   return ProcedureTeamIndexedSearchOrderParamDataContract.CUDDate;
           }
        }

        /// <summary>
        /// Re-initializes the perspective folder widget and then the box folder widget.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Same initialize-then-add order as the save path, so the widget holds the fixed folders
        /// plus every extra folder before the selection is set.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // LastModified is the default selection, matching the fallback of
            // GetCurrentPerspective.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";

            // The selected folder's arguments come from the request URL itself, unlike the save
            // path, which reads CurrentContextUrl.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the perspective widget is rendered here; the box folder widget is not
                // written.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from both its name and its code, and the advanced search
            // parameters are applied before any reset runs.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or a Static one resets the whole management view. The Custom branch
            // below needs a folder, and a folder's type cannot be both Static and Custom, so at
            // most one reset runs. A folder of any other type runs neither.
            if(!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Static)
            {
                ResetManagement(true);
            }
            if(this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }
            
            return new EmptyResult();
        }
    }
}
