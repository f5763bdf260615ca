/*
 * Runs the ad zone management screen's AJAX actions: quick and advanced search, showing or hiding
 * the advanced parameters, switching the grid's paging style, resetting the criteria and saving
 * the current search as a folder. All of them work through the shared Model and write HTML
 * straight to the response, so each action returns an EmptyResult. The two searches share one
 * sequence: return to the first page, validate, run the search, refresh the fields and grid, set
 * the titles, then write the widget and fields. A saved folder is persisted and appended to
 * Model.ExtraFolders, and AddExtraFolders then registers every extra folder in both folder widgets
 * before they are rendered. The remaining methods map between perspective values, folder names and
 * default sort orders.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Common;
using System.Drawing.Imaging;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.WorkFlow;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        #region Methods
        #region ActionMethods
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced parameters. The paging reset selects the first
            // page: with DefaultGridPageSize set to "20", rows 1 to 20 are requested. Int32.Parse
            // throws if that setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, the minimum-characters message is shown and no search runs, but
            // the paging values set above stay in the Model.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Validation, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)); 
                return new EmptyResult(); 
            }
            // The search runs before the fields and grid are refreshed, and the title and widget
            // are updated before the fields partial is written out.
            PerformSearch();
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid();
            // The advanced title is emptied and the search words are appended to the current quick
            // title. For example, "Search" with the words "banner" becomes "Search 'banner' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same sequence as the quick search, except that the advanced parameters are shown and
            // the quick search title is cleared instead of being built.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Validation, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult(); 
            }  
            PerformSearch();
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid();
            // Only the advanced title stays visible after an advanced search.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        /// <summary>
        /// A null DisplayAdvancedParams is treated as hidden, so toggling it makes the
        /// parameters visible.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The value false becomes true, and true becomes false. The result is never null, so
            // reading .Value.Value two lines below is sound.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value != true;
            // The widget is initialized again before its flag is set, so the rendered widget
            // reflects the new state.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }
        protected virtual ActionResult ChangePagingStyleInternal()
        {
              // Changing the paging style always returns the grid to page 0.
              Model.PageNumber.Value = 0;
              // A style that is null or Pagination becomes Scrollable; any other value becomes
              // Pagination.
              if (this.Model.CurrentPagingStyle.Value==null || this.Model.CurrentPagingStyle.Value == (int)DataGridPagingStyle.Pagination) this.Model.CurrentPagingStyle.Value = (int)DataGridPagingStyle.Scrollable;
              else this.Model.CurrentPagingStyle.Value = (int)DataGridPagingStyle.Pagination;
              // The grid is redrawn at page 0 in the new style.
              RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
              
            return new EmptyResult();
        }
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The existing criteria object is kept only when one exists and model storage is off;
            // otherwise it is replaced with empty criteria before the screen is reset.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled) Model.SearchCriteria.Value = new AdZoneSearchQueryParametersModel();
            ResetManagement();
            return new EmptyResult(); 
        }
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder to save comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel popupModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel folder = popupModel.NewFolder.Value;


            // A User folder is owned by the current user and a Company folder by the current
            // company; any other owner type keeps its OwnerCode unchanged.
            switch(folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User: folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company: folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Each saved folder gets a new GUID string as its code and is tied to this screen as a
            // Filter folder.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Filter;
        
            
            // When no label is set, the folder's name is used as its label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            // The current URL's arguments are stored as the folder's arguments. When there are
            // none, the folder's arguments are left as they are.
            var uriParams = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (uriParams!=null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in uriParams)
                {

                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    // Each argument value is cast to StringValueWrapper, so a value of any other
                    // type throws InvalidCastException.
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    var argumentNode = new FolderArgumentModelValueNode(folderArgument);

                    folder.Arguments.Value.AddChildNode(argumentNode);
                }
            }

            
            // The folder is persisted before the confirmation message is added and before the
            // widgets are rebuilt.
            folder.Persist();
            AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            InitializeFolderWidgets();

            // ExtraFolders is created on first use, so the new folder can be added to the list.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            // The folder widgets are initialized first, and then every extra folder, including the
            // new one, is added to them.
            AddExtraFolders();
            // Both folder widgets are rendered into the response. The writer is disposed when the
            // action returns from inside the using block.
            using (HtmlTextWriter htmlTextWriter =  new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Registers each entry in Model.ExtraFolders as a folder in the top folder widget and as a
        /// link in the bottom folders box.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool deleteFolderEnabled = true;
                foreach (FolderModelValueNode folderNode in Model.ExtraFolders.Value)
                {
                    // A folder without arguments is added with null parameters.
                    var parameters = folderNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderNode.Value.Arguments) : null;

                    // Deletion is allowed for folders owned by a user, and for company folders the
                    // current user created; all others get no delete option. The flag is set again
                    // for each folder, so its starting value has no effect.
                    if (folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User)
                    {
                        deleteFolderEnabled = true;
                    }
                    else if (folderNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)
                    {
                        deleteFolderEnabled = true;
                    }
                    else
                    {
                        deleteFolderEnabled = false;
                    }

                    
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, parameters);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderNode.Value.Name.Value, folderNode.Value.FolderCode.Value, deleteFolderEnabled);

                }
            }
           
        }

        /// <summary>
        /// Gives the folder name for the current perspective, or null for any perspective not
        /// listed here.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch(Model.CurrentPerspective)
            {
                
                case AdZoneManagementPerspectiveEnum.LastModified:
                return "LastModified";
                
                case AdZoneManagementPerspectiveEnum.All:
                return "All";
                
                case AdZoneManagementPerspectiveEnum.Active:
                return "Active";
                
                case AdZoneManagementPerspectiveEnum.Inactive:
                return "Inactive";
                
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a folder name back to its perspective. Unknown names, including null, fall back to
        /// LastModified.
        /// </summary>
        private AdZoneManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch(folderName)
            {
                
                case "LastModified":
                return AdZoneManagementPerspectiveEnum.LastModified;
                
                case "All":
                return AdZoneManagementPerspectiveEnum.All;
                
                case "Active":
                return AdZoneManagementPerspectiveEnum.Active;
                
                case "Inactive":
                return AdZoneManagementPerspectiveEnum.Inactive;
                
                default:
                    return AdZoneManagementPerspectiveEnum.LastModified;
            }
        }

        /// <summary>
        /// Only "All" sorts by code in ascending order. Every other name, including unknown ones,
        /// sorts by modified date in descending order.
        /// </summary>
        private AdZoneSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch(folderName)
            {
                
                case "LastModified":
                return (AdZoneSearchOrderParamDataContract)(AdZoneSearchOrderParamDataContract.ModifiedDateDesc);
                
                case "All":
                return (AdZoneSearchOrderParamDataContract)(AdZoneSearchOrderParamDataContract.CodeAsc);
                
                case "Active":
                return (AdZoneSearchOrderParamDataContract)(AdZoneSearchOrderParamDataContract.ModifiedDateDesc);
                
                case "Inactive":
                return (AdZoneSearchOrderParamDataContract)(AdZoneSearchOrderParamDataContract.ModifiedDateDesc);
                
                default:
                return (AdZoneSearchOrderParamDataContract)(AdZoneSearchOrderParamDataContract.ModifiedDateDesc);
                
            }
        }



        #endregion
        #endregion
    }
}
