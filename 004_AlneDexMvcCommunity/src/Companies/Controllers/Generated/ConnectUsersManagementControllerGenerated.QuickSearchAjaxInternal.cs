/*
 * Handles the AJAX actions of a users management screen: quick and advanced search, toggling the
 * advanced search panel, switching paging style, resetting the criteria and saving the current
 * search as a folder. Both search actions reset paging to the first page, validate the criteria,
 * run the search, refresh the results grid and title spans, and then write the partial fields
 * back. Saving a search builds a folder from the popup model, persists it, adds it to the model's
 * extra folders and renders both folder widgets straight into the response output. The folder
 * helpers map a folder name to a perspective and a default sort order, and "All" is the only name
 * they recognize.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts;

    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
    {



        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Hides the advanced parameters and returns to page 0, which shows items 1 through 10.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = 10;
            // If validation fails, a warning showing the configured minimum character count is
            // added, and the method returns before any search or grid refresh.
            if (!ValidateSearchModel())
            {
                this.AddMessageToPanel( MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters) );
                return new EmptyResult();
            }
            
            // The search runs before the fields are initialized and the grid is refreshed from
            // page 0, so the grid shows the new results.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced title and appends the search words to the current quick title
            // text. For example, "Results" with the words acme becomes "Results 'acme' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper( );
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (" );
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Runs the same steps as the quick search, but it shows the advanced parameters and clears
        /// only the quick search title. The advanced title is left unchanged.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = 10;
            if (!ValidateSearchModel())
            {
                this.AddMessageToPanel( MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters) );
                return new EmptyResult();
            }
            
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper( );
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null value counts as false, so the first toggle sets it to true. That value is
            // then read back without a null check.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();

            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // Style 0 switches to 1, and any other value, null included, becomes 0. For example,
            // null becomes 0, 1 becomes 0 and 0 becomes 1.
            if ( this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null )
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // The page number was just set to 0, so the grid is always refreshed from the first
            // page.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced with a fresh object when they are missing or model storage
            // is enabled. Otherwise the existing criteria object is passed on to ResetManagement
            // unchanged.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new GetCompanyNameByResourcesQueryParametersModel();
            }
            this.ResetManagement(false);

            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is looked up by SaveSearchAjaxPopupModelKey. Its NewFolder holds the
            // folder the user entered.
            FolderEditModel searchFolderEditPopupModel = this.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel searchFolderModel = searchFolderEditPopupModel.NewFolder.Value;

            // User folders get the current user's code as owner code, and Company folders get the
            // current company code. Any other owner type keeps whatever owner code it already had.
            switch(searchFolderModel.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    searchFolderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    searchFolderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Each save gets a new GUID code, so saving the same search twice creates two distinct
            // folders.
            searchFolderModel.FolderCode.Value = Guid.NewGuid().ToString();
            searchFolderModel.ScreenCode.Value = this.ScreenCode;
            searchFolderModel.FolderType.Value = FolderTypeDataContract.Custom;
            // When no label was given, the folder name is used as the label.
            searchFolderModel.Label.Value = (searchFolderModel.Label.HasValue) ? searchFolderModel.Label.Value : searchFolderModel.Name.Value;
            // The arguments of the current context URL become the folder's arguments. Each value
            // is unwrapped from its StringValueWrapper to a string. When no arguments are
            // returned, the folder's Arguments are left as they were.
            IList<MVCViewArgument> folderArgs = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (folderArgs != null)
            {
                searchFolderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument viewArg in folderArgs)
                {
                    FolderArgumentModel searchFolderArg = new FolderArgumentModel();
                    searchFolderArg.Name.Value = viewArg.Name;
                    searchFolderArg.Value.Value = ((StringValueWrapper)(object)viewArg.Value).Value;
                    FolderArgumentModelValueNode arg = new FolderArgumentModelValueNode(searchFolderArg);
                    searchFolderModel.Arguments.Value.AddChildNode(arg);
                }
            }

            // The folder is persisted before it is added to ExtraFolders and the widgets are
            // rendered.
            searchFolderModel.Persist();
            this.AddMessageToPanel( MessageType.Confirmation, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), searchFolderModel.Name.Value) );
            // The folder widgets are reinitialized, and then AddExtraFolders adds back every extra
            // folder, including the one just created.
            this.InitializeFolderWidgets( );
            if ( !this.Model.ExtraFolders.HasValue )
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>( );
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(searchFolderModel));
            AddExtraFolders( );
            // Both widgets are rendered one after the other into the response output, which is why
            // the action returns an EmptyResult.
            using (HtmlTextWriter stringResultStreamWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(stringResultStreamWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(stringResultStreamWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Adds each extra folder as a perspective tab and as a link in the folders box. Its
        /// arguments are converted to a CUD list when present, and null is passed otherwise.
        /// </summary>
        private void AddExtraFolders( )
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                bool folderEditable = true;
                foreach (FolderModelValueNode viewFolder in this.Model.ExtraFolders.Value)
                {
                    FolderArgumentCUDListDataContract viewFolderArgumentCUD = (viewFolder.Value.Arguments.HasValue) ? 
                            CommonModelsAdapter.TransformToCUDList(viewFolder.Value.Arguments) : null;
                    // User-owned folders are always editable. Company-owned folders are editable
                    // only when the current user created them, and folders of any other owner type
                    // are not editable.
                    if (viewFolder.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
                    {
                        folderEditable = viewFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company &&
                            viewFolder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    } else {
                        folderEditable = true;
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(viewFolder.Value.Name.Value, viewFolder.Value.FolderCode.Value, viewFolderArgumentCUD);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(viewFolder.Value.Name.Value, viewFolder.Value.FolderCode.Value, folderEditable);
                }
            }
        }

        /// <summary>
        /// Gets the current action name for the invoked folder.
        /// </summary>
        /// <returns>The current action name.</returns>
        protected virtual string GetCurrentActionName()
        {
            // Only the All perspective maps to the name "All", and every other perspective returns
            // null.
            switch (this.Model.CurrentPerspective)
            {
                case ConnectUsersManagementPerspectiveEnum.All:
                    return "All";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every folder name maps to All, including unknown names and null.
        /// </summary>
        private ConnectUsersManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    return ConnectUsersManagementPerspectiveEnum.All;
            }
            return ConnectUsersManagementPerspectiveEnum.All;
        }

        /// <summary>
        /// Every folder name, whether known or not, gets ascending name order as its default sort.
        /// </summary>
        private GetCompanyNameByResourcesOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    return GetCompanyNameByResourcesOrderParamDataContract.NameAsc;
            }
            return GetCompanyNameByResourcesOrderParamDataContract.NameAsc;
        }

        private void InitializeFolderWidgets()
        {
            // Reinitializes the perspective folders widget and then the folders box widget.
            // SaveSearchAjaxInternal calls this before it adds the folders again.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
    }
}
