/*
 * Protected action bodies and helpers for a public operation rides management screen: searching,
 * toggling advanced search, switching paging style, resetting criteria and saving the current
 * search as a folder. Each action returns an EmptyResult, so any visible output comes from the
 * widget write and render calls, which send HTML fragments straight to the response. The actions
 * share state through this.Model, mainly the paging fields, DisplayAdvancedParams, SearchCriteria
 * and ExtraFolders. Saving a search persists a folder and appends it to ExtraFolders, and
 * AddExtraFolders copies that list into the two folder widgets after they are rebuilt.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Services.Contracts;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        #region Actions
            #region AdvancedSearchAjaxInternal
        /// <summary>
        /// Starts a new advanced search at the first page: PageNumber 0 and a row window from 1 to
        /// the configured page size, so a DefaultGridPageSize of "20" gives rows 1 to 20. int.Parse
        /// throws if that setting is missing or not numeric.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // When validation fails, the paging values above stay set, but no search runs, no
            // fields are written and only the error message is added, formatted with the
            // configured minimum character count.
            if (!ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs before the field partial is initialized and the grid is refreshed at
            // page 0, so both are built from the new results. The search widget update and the
            // field partial write come last.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);

            // Replaces the quick search title text with a new StringValueWrapper while advanced
            // results are shown.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                        
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            
            return new EmptyResult();
        }
            #endregion
            #region ToggleAdvancedSearchInternal
        /// <summary>
        /// Flips the advanced-parameters flag and rebuilds the search widget before applying it, so
        /// ShowAdvancedSearch is set on the fresh instance. Only the search widget is written back.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            this.WriteSearchWidget();

            return new EmptyResult();
        }
            #endregion
            #region ChangePagingStyleInternal
        /// <summary>
        /// Paging style alternates between 0 and 1: a 0 becomes 1, and any other value, including
        /// 1, becomes 0. The page number is reset first so the grid is redrawn from page 0 in the
        /// new style.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;

            if (this.Model.CurrentPagingStyle.Value == 0)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
            #endregion
            #region ResetSearchAjaxInternal
        /// <summary>
        /// A fresh criteria object is created when none exists or when model storage is enabled.
        /// Otherwise the existing criteria object is kept and ResetManagement(false) runs with it.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModel();
            }

            this.ResetManagement(false);

            return new EmptyResult();
        }
            #endregion
            #region SaveSearchAjaxInternal
        /// <summary>
        /// Builds a perspective folder from the save-search popup model, fills in the owner, code,
        /// screen, type, label and URL arguments, persists it, then redraws both folder widgets
        /// with it included.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {

            FolderEditModel model = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);

            FolderModel newModel = model.NewFolder.Value;


            // User-owned folders get the current user's code and group-owned folders the current
            // company code. Any other owner type keeps whatever owner code the popup supplied.
            switch (newModel.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    newModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;

                case OwnerTypeDataContract.Group:
                    newModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID string is used as the folder code, so each save creates a distinct folder
            // even when names repeat.
            newModel.FolderCode.Value = Guid.NewGuid().ToString();

            newModel.ScreenCode.Value = this.ScreenCode;

            newModel.FolderType.Value = FolderTypeDataContract.Perspective;
            // The label falls back to the folder name when the popup left it unset.
            newModel.Label.Value = newModel.Label.HasValue ? newModel.Label.Value : newModel.Name.Value;

            var urlArguments =
                MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);

            // Each URL argument is copied as a name and value pair. The cast throws
            // InvalidCastException for a value that is not a StringValueWrapper. With no
            // arguments, Arguments is left untouched.
            if (urlArguments != null)
            {
                newModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

                foreach (MVCViewArgument urlArgument in urlArguments)
                {
                    FolderArgumentModel argumentModel = new FolderArgumentModel();

                    argumentModel.Name.Value = urlArgument.Name;
                    argumentModel.Value.Value = ((StringValueWrapper)urlArgument.Value).Value;

                    FolderArgumentModelValueNode nodeModel = new FolderArgumentModelValueNode(argumentModel);

                    newModel.Arguments.Value.AddChildNode(nodeModel);
                }
            }

            newModel.Persist();

            this.AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newModel.Name.Value));

            // The folder widgets are rebuilt before the new folder is appended and AddExtraFolders
            // runs, so they are filled from the full ExtraFolders list.
            this.InitializeFolderWidgets();

            // ExtraFolders is created only when it holds no value yet, so earlier saved folders
            // are kept.
            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newModel));

            this.AddExtraFolders();

            // Both the top perspective folders and the bottom folder box are rendered into the
            // response as the reply's content.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds every entry of ExtraFolders to the perspective widget, with its arguments, and to
        /// the folder box, with a delete flag. Callers initialize the widgets first.
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                bool canBeDeleted = true;

                foreach (FolderModelValueNode extraFolder in this.Model.ExtraFolders.Value)
                {
                    // Arguments are converted with TransformToCUDList only when present; otherwise
                    // the perspective folder gets null arguments.
                    var args = extraFolder.Value.Arguments.HasValue
                                   ? CommonModelsAdapter
                                         .TransformToCUDList(
                                             extraFolder
                                                 .Value.Arguments)
                                   : null;

                    // Recomputed for each folder, so its initial true never carries over.
                    // User-owned folders are deletable. Group folders are deletable only when
                    // created by the current user; a group folder created by another user gives
                    // false.
                    canBeDeleted =
                        extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || ((extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Group && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode));

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.
                        AddFolder(
                        extraFolder.Value.Name.Value,
                        extraFolder.Value.FolderCode.Value,
                        args);

                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value,
                                                                                      extraFolder.Value.FolderCode.Value, canBeDeleted);
                }
            }
        }
        
            #endregion
            #region Private Methods
        /// <summary>
        /// Maps the current perspective to its folder name. Any perspective other than the two
        /// listed returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides:
                    return "LastModifiedPublicOperationRides";
                case PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides:
                    return "AllPublicOperationRides";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Inverse of GetCurrentActionName, except that an unknown or null folder name falls back
        /// to LastModifiedPublicOperationRides instead of failing.
        /// </summary>
        private PublicOperationsRidesManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedPublicOperationRides":
                    return PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides;
                case "AllPublicOperationRides":
                    return PublicOperationsRidesManagementPerspectiveEnum.AllPublicOperationRides;
                default:
                    return PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides;
            }
        }
        /// <summary>
        /// Every branch, including the default, returns DateOfMostRecentActionAsc, so the folder
        /// name does not change the default order.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedPublicOperationRides":
                    return AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract.DateOfMostRecentActionAsc;
                case "AllPublicOperationRides":
                    return AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract.DateOfMostRecentActionAsc;
                default:
                    return AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract.DateOfMostRecentActionAsc;
            }
        }
        /// <summary>
        /// Rebuilds the top perspective folders element and the bottom folder box element without
        /// adding any extra folders.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Rebuilds both folder widgets and re-adds the extra folders, then marks folderName as
        /// selected, with LastModifiedPublicOperationRides as the default selection. Only the top
        /// perspective widget is rendered, unlike the save action, which renders both.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedPublicOperationRides";
            // Selected folder arguments come from the current request URL, while the save action
            // reads CurrentContextUrl.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
            #endregion            
        #endregion
    }
}
