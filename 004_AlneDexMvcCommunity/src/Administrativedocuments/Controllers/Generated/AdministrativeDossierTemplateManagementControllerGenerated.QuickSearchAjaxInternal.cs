/*
 * Runs the search-related AJAX actions of the dossier template management screen and writes their
 * output straight into the response, so each action returns an empty result. Quick and advanced
 * search reset paging to the first page, using the DefaultGridPageSize app setting as page size,
 * then validate the criteria, search, reload the results grid and write back the field fragments.
 * The toggle actions flip model flags and re-render only the affected widget or grid. Saving a
 * search turns the popup's folder into a persisted search folder carrying the current URL
 * arguments, adds it to the model's extra folders and re-renders both folder widgets.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel> 
    {

        /// <summary>
        /// Quick search initiation occurence. Performs search with the criteria set in the quick search box at the INTERNAL level.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            
            // Clear advanced search
            Model.DisplayAdvancedParams.Value = false;
            // Paging restarts at page 0 with visible rows 1 to the page size, e.g. a setting of
            // "20" gives rows 1 to 20; int.Parse throws if the setting is missing or not numeric.
            Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The paging fields are already reset when validation fails; the method then only
            // shows a warning with the minimum character count and returns before any search or
            // rendering.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Reset the search pager.
            PerformSearch(false);
            // The search runs before the fields are initialized and the grid is reloaded at page
            // 0, so both reflect the new results.
            InitializeFieldsPartial();
            // Field search results grid initialization and load. 
            RefreshMatchingResultsGrid(0);
                                                                                // The advanced title is emptied and the quick title
                                                                                // becomes its current text plus the searched words,
                                                                                // e.g. "Search" and words "tax" give "Search 'tax'
                                                                                // ("; the cast requires SearchCriteria to hold this
                                                                                // screen's query parameters model.
                                                                                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + ((AdministrativeDossierTemplateSearchQueryQueryParametersModel)Model.SearchCriteria.Value).AllWords2Search + "' (");
                                                                        UpdateSearchWidget();

                                                // Fields are written only after the titles and
                                                // search widget are updated, so the fragment carries
                                                // every change made above.
                                                WriteFieldsPartial();
            return new EmptyResult();
        }
        /// <summary>
        /// Same sequence as quick search, except advanced mode is switched on and only the quick
        /// search title is cleared; the advanced title keeps its text.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Make sure the query is set in full advanced search mode. 
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Reset the search pager.
            PerformSearch(false);
            InitializeFieldsPartial();
            // Field search results grid initialization and load. 
            RefreshMatchingResultsGrid(0);
                                                                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                                                                        UpdateSearchWidget();

                                                WriteFieldsPartial();
            return new EmptyResult();
        }
        /// <summary>
        /// Toggle the advanced search between the total and minimal modes.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null flag counts as false, so the first toggle on an unset model turns advanced
            // mode on.
            this.Model.DisplayAdvancedParams.Value = !(this.Model.DisplayAdvancedParams.Value ?? false);

            // The widget is initialized first and then given the new flag; reading .Value.Value is
            // safe because the flag was just assigned a non-null value.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            // Only the search widget is written back; the grid and other fields are not
            // re-rendered.
            WriteSearchWidget();

            return new EmptyResult();
        }
        /// <summary>
        /// Toggle pager mode beetwen (numeric or per page branching)
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The style flips 0 to 1 and anything else, including null, to 0; the page resets to 0
            // and the grid reloads at that page.
            Model.PageNumber.Value = 0;
            if (this.Model.CurrentPagingStyle.Value == 0)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
                                                RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
                                    
            return new EmptyResult();
        }
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced with an empty query model when none exist or when model
            // storage is enabled; otherwise the existing criteria object is kept before
            // ResetManagement runs.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new AdministrativeDossierTemplateSearchQueryQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }      
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model is fetched by its key; its NewFolder holds the folder the user
            // described.
            FolderEditModel saveSearchPopupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel newValue = saveSearchPopupModel.NewFolder.Value;

            // User-specific folders take the current user code and company-specific ones the
            // current company code as owner; any other owner type keeps its existing owner code.
            switch (newValue.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.OT_USERSPECIFIC:
                    newValue.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.OT_COMPANYSPECIFIC:
                    newValue.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Each save gets a fresh GUID code, is tied to this screen's code and is marked as a
            // search folder.
            newValue.FolderCode.Value = Guid.NewGuid().ToString();
            newValue.ScreenCode.Value = this.ScreenCode;
            newValue.FolderType.Value = FolderTypeDataContract.FT_SEARCH;
            // When no label was entered, the folder name is used as label.
            newValue.Label.Value = newValue.Label.HasValue ? newValue.Label.Value : newValue.Name.Value;
            
            // When the current URL yields arguments, a new argument list replaces any previous
            // one; each argument value is cast to StringValueWrapper, so a non-string value throws
            // here.
            List<MVCViewArgument> parsedArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (parsedArguments != null)
            {
                newValue.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();
                FolderArgumentModelValueNode argValueNode;
                FolderArgumentModel newArgument;
                foreach (MVCViewArgument arg in parsedArguments)
                {
                    newArgument = new FolderArgumentModel();
                    newArgument.Name.Value = arg.Name;
                    newArgument.Value.Value = ((StringValueWrapper)arg.Value).Value;
                    argValueNode = new FolderArgumentModelValueNode(newArgument);
                    newValue.Arguments.Value.AddChildNode(argValueNode);
                }
            }

            // The folder is persisted before the confirmation message and before it is added to
            // the in-memory extra folders.
            newValue.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newValue.Name.Value));

            // The folder widgets are rebuilt and then every extra folder, including the new one,
            // is added again by AddExtraFolders.
            InitializeFolderWidgets();

            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newValue));
            
            AddExtraFolders();
            // Both folder widgets are rendered directly into the response output, which is why the
            // action returns an empty result.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Adds each saved extra folder to the perspective folder tabs and the folders box; does
        /// nothing when no extra folders exist.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool canBeDeleted = true;
                FolderArgumentCUDListDataContract newUrlARgs;
                foreach (FolderModelValueNode item in Model.ExtraFolders.Value)
                {
                    // Folders without arguments pass null instead of an argument list.
                    newUrlARgs =  item.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(item.Value.Arguments) : null;

                    // User-specific folders are always deletable; company-specific ones only when
                    // created by the current user; any other owner type is not deletable.
                    if (item.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.OT_USERSPECIFIC)
                    {
                        canBeDeleted = item.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.OT_COMPANYSPECIFIC && item.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }
                    else
                    {
                        canBeDeleted = true;
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(item.Value.Name.Value, item.Value.FolderCode.Value, newUrlARgs);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(item.Value.Name.Value, item.Value.FolderCode.Value, canBeDeleted);
                }
            }
        }
        /// <summary>
        /// Maps the current perspective to its action name; a value not listed returns null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AdministrativeDossierTemplateManagementPerspectiveEnum.All:
                    return "All";
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Active:
                    return "Active";
                case AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Inverse of GetCurrentActionName; an unknown or null folder name falls back to
        /// LastModified.
        /// </summary>
        private AdministrativeDossierTemplateManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName) 
            {
             case "LastModified":
                          return AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified;
             case "All":
                          return AdministrativeDossierTemplateManagementPerspectiveEnum.All;
             case "Active":
                          return AdministrativeDossierTemplateManagementPerspectiveEnum.Active;
             case "Inactive":
                          return AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive;
             default:
                return AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified;
            }
        }
    }
}
