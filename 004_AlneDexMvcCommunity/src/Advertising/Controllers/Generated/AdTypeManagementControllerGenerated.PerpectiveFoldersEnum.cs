/*
 * Runs ad type searches and renders their results for the ad type management screens.
 * PerformSearch marks the search as executed and builds a fresh request. FillQueryParameters
 * copies the model's criteria, perspective state and paging range into it, and
 * ValidateSearchParameters gates the call to the advertising service. The result is then
 * transformed into Model.MatchingResult. PerformCustomSearch runs the query stored on the selected
 * folder through the query builder service. The refresh and write methods build the form elements
 * lazily and render single elements straight to the response output. The private handlers return
 * fixed answers: focus targets, selection, and required, read-only or disabled flags.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated: CommunityManagementControllerBase<AdTypeManagementModel>
    {
        /// <summary>
        /// Items of the perspective folder navigation; the selection handler below returns one of
        /// these, or null, as the selected item.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp
        } 
        #region Model Accessors
        #endregion
        /// <summary>
        /// Performs search by specific criteria given in AdTypeManagementModel.SearchCriteria
        /// </summary>
        /// <param name="mantainPreviousValues">Should previous search results be saved</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation and the service call, so the flag is true even when the
            // parameters are rejected and no query runs.
            Model.SearchExecuted.Value=true;
            
            // The client is disposed when this block ends, after the response has been transformed
            // into the model.
            using (AdvertisingServiceClient client = new AdvertisingServiceClient())
            {
                CustomListDataContract<AdTypeSearchQueryResultSetDataContract> searchResultSet = null;
                
                // The request carries the current user context to the service.
                AdTypeSearchRequestMessage message = new Services.Community.Contracts.Advertising.AdTypeSearchRequestMessage(UserContext.CurrentUserContext);
                
                // A new parameters object on every call, so criteria from an earlier search reach
                // the service only if FillQueryParameters copies them again from the model.
                message.QueryParameters=new AdTypeSearchQueryParametersDataContract();
                  
                
                 FillQueryParameters(message.QueryParameters);
                
                // When validation fails the service is not called and MatchingResult keeps its
                // previous value.
                if (ValidateSearchParameters(message.QueryParameters))
                {
                    
                    var response=client.AdTypeSearch(message);
                    searchResultSet=response.QueryResult;
                    
                    // With false the adapter starts from a null node, so the old results are
                    // replaced. With true the current MatchingResult value is passed in as the
                    // starting node.
                    if (!mantainPreviousValues)
                        Model.MatchingResult.Value=AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode>)null, searchResultSet);
                    else
                        Model.MatchingResult.Value=AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, searchResultSet);
                    
                }
            }
        }
        /// <summary>
        /// Executes custom query given in AdTypeManagementModel.SelectedFolder
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The selected folder's result columns are copied into the model first, because the
            // request's column list is built from CustomQueryColumns just below.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage message = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                message.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                message.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging comes straight from the model's StartIndex and EndIndex. Unlike
                // FillQueryParameters, there is no default here when they are unset.
                message.HasPagingLogic = true;
                message.StartIndex = this.Model.StartIndex.Value.Value;
                message.EndIndex = this.Model.EndIndex.Value.Value;
                
                
                // The query text is the SQL stored on the selected folder's query. The response is
                // transformed with the previous CustomQueryResult passed in as the starting value.
                var response = client.ExecuteQuery(message);
                
                // The result is kept as the model's CustomQueryResult.
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        /// <summary>
        /// Validates the search model for Search action
        /// </summary>
        /// <returns></returns>
        protected virtual bool ValidateSearchModel()
        {
            // Only a positive configured minimum triggers the length checks; with zero or less
            // every model passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode an empty text passes, but a given text shorter than the minimum
                // fails. In simple mode, including an unset DisplayAdvancedParams, the text is
                // required and must reach the minimum. Example with minimum 3: advanced with no
                // text passes, advanced with "ab" fails, simple with no text fails, simple with
                // "abc" passes. The length is measured before trimming.
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                   return false;
                else if (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                   return false;
            }
            return true; 
        }
        /// <summary>
        ///Creates AdTypeSearchQueryParametersDataContract containing all search parameters that will be executed by AdvertisingService
        /// </summary>
        /// <param name="queryPrms">
        ///     AdTypeSearchQueryParametersDataContract to be filled
        /// </param>
        protected virtual void FillQueryParameters(AdTypeSearchQueryParametersDataContract queryPrms)
         {
            // The free text is trimmed and sent in every mode.
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue) queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            // Name, Format and DisplayTextOnly are sent only when a folder is selected or advanced
            // mode is explicitly on. Otherwise this method does not set them.
            if (Model.SelectedFolder.HasValue ||(Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // Name is trimmed and wrapped in percent signs on both sides: " promo " becomes
                // "%promo%".
                if(Model.SearchCriteria.Value.Name.HasValue) queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                queryPrms.Format = Model.SearchCriteria.Value.Format.Value;
                queryPrms.DisplayTextOnly = Model.SearchCriteria.Value.DisplayTextOnly.Value;
            }
            
                             // The ordering is copied whatever the mode.
                             queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
                 
              
            // Only the Active and Inactive perspectives set a state filter; any other perspective
            // leaves State unset here.
            switch(Model.CurrentPerspective)
            {
                case AdTypeManagementPerspectiveEnum.Active:
                   queryPrms.State = BaseStateDataContract.Active;
                    break;
                case AdTypeManagementPerspectiveEnum.Inactive:
                   queryPrms.State = BaseStateDataContract.Inactive;
                    break; 
            }
            
                       
            // Without a model range the first page is used: it starts at 1 and ends at the
            // DefaultGridPageSize app setting. With a setting of 20 the range is 1 to 20.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;//default for first page
                
             // int.Parse throws if DefaultGridPageSize is missing or not an integer, and only when
             // EndIndex has no value.
             if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
               queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);//default for first page   
        }
        /// <summary>
        /// Refreshes results grid with specific search criteria set
        /// </summary>
        /// <param name="pageNumber">
        ///     Current page
        /// </param>
         public virtual void RefreshMatchingResultsGrid(int pageNumber)
         {
            // The requested page number is stored in the model before the form elements are built
            // and the grid state is set.
            this.UpdateCurrentContextUrl();
            
            Model.PageNumber.Value=pageNumber;
            
            // Creates the form elements only if they do not exist yet, so the title and grid
            // rendered below are available on a partial request.
            InitializeFieldsPartial();
            SetGridState();
           
           
           // Only the grid title and the result grid are written to the response output, not the
           // whole page. The writer is disposed after both have rendered.
           using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
           {
              _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
           }
        }
        /// <summary>
        /// Refreshes results grid with specific search criteria set
        /// </summary>
        /// <param name="pageNumber">
        ///     Current page
        /// </param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Same sequence as RefreshMatchingResultsGrid, but it sets the custom search grid
            // state and renders only the custom query grid.
            this.UpdateCurrentContextUrl();
            
            Model.PageNumber.Value = pageNumber;
            
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        /// <summary>
        /// Applies the model's advanced-search flag to the widget, then renders just the widget to
        /// the response.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
     
        /// <summary>
        /// Reads DisplayAdvancedParams with .Value.Value, so it expects the flag to be set.
        /// ValidateSearchModel, by contrast, treats an unset flag as simple mode.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
                
        }
        
        /// <summary>
        /// Builds the form element tree once per controller instance, using a null form table field
        /// as the sign that it has not been built.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm==null)
                InitializeMainTableRowMiddleCell1FormElement();  
        }
        
        /// <summary>
        /// Renders the form table without initializing it, so the form elements must already exist,
        /// for example after InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }    
                
         }
        /// <summary>
        /// Renders only the search widget. The widget element must already have been created by the
        /// form initialization.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
              using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
              {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
              }       
        }
        #region Event Handlers implementation
        #region Main Table
        
        
        
        /// <summary>
        /// The selected folder is decided by GetPerpectiveFoldersSelectedItem.
        /// </summary>
        private PerpectiveFoldersEnum? OnNavigationPerpectiveFoldersEvaluateIsSelectedEvent()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        
        /// <summary>
        /// The folder name is ignored; the node's label is the given label wrapped as a string
        /// value.
        /// </summary>
        private static IValueWrapper<string> OnPerpectiveFoldersNodeNodePopulateLabelEvent(string folderName, string folderLabel)
        {
             return new StringValueWrapper(folderLabel);
        }
        
       /// <summary>
       /// Each focus handler returns the input element that gets focus for its field or button. The
       /// simple search field maps to the simple text box, advanced ones to the advanced text box
       /// or to the Name, Format or DisplayTextOnly control.
       /// </summary>
       private MVCViewElement OnTextBoxSearchFieldGetFocusElementEvent()
        {
            return _txtAllWords2Search;
        }
        
        
        private MVCViewElement OnAdvancedTextBoxSearchFieldGetFocusElementEvent()
        {
            return _txtAllWords2SearchAdvanced;
        }       
        
        private MVCViewElement OnAdvancedTextBoxSearchField1Name_GetFocusElementEvent()
        {
            return _txtName;
        }
    
        private MVCViewElement OnSelctlSearchField1Name_GetFocusElementEvent()
        {
            return _selFormat;
        }
    
        private MVCViewElement OnRadioButtonGroupSearchField17Name_GetFocusElementEvent()
        {
            return _rdbgDisplayTextOnly;
        }
        #endregion
        #region Main Table Row Widget
        #region Main Table Row Widget Row Widget Cell1
        #region Main Table Row Widget Row Widget Cell1 Widget1 SrchSearchWidget
        
        /// <summary>
        /// Both search-executed handlers return false whatever the state of the model.
        /// </summary>
        private static bool OnSearchWidget_SimpleSearchExecutedEvent()
        {
            return false;
        }
        
        private static bool OnSearchWidget_AdvancedSearchExecutedEvent()
        {
            return false;
        }
        
        #region Main Table Row Widget Row Widget Cell1 Widget1 SrchSearchWidget ResetFilterButton
        /// <summary>
        /// The reset buttons' validate-input handlers both return false unconditionally.
        /// </summary>
        private static bool OnResetFilterButtonValidateInputEvent()
        {
            return false;
        }
        
        private static bool OnAdvancedResetFilterButtonValidateInputEvent()
        {
            return false;
        }
        
        /// <summary>
        /// After an advanced reset, focus goes to the advanced text box; the per-field reset
        /// handlers below focus their own control.
        /// </summary>
        private MVCViewElement OnSearchWidgetAdvancedResetFilterButtonGetFocusElementEvent()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement OnResetFilterButtonNameGetFocusElementEvent()
        {
            return _txtName;
        }
        
        private MVCViewElement OnResetFilterButtonFormatGetFocusElementEvent()
        {
            return _selFormat;
        }
        
        private MVCViewElement OnResetFilterButtonDisplayTextOnlyGetFocusElementEvent()
        {
            return _rdbgDisplayTextOnly;
        }
        
        #endregion
        #region Main Table Row Widget Row Widget Cell1 Widget1 SrchSearchWidget SearchButton
        /// <summary>
        /// The search buttons' validate-input handlers return false for both simple and advanced
        /// search.
        /// </summary>
        private static bool OnSearchButtonValidateInputEvent()
        {
            return false;
        }
        
      
        private static bool OnAdvancedSearchButtonValidateInputEvent()
        {
            return false;
        }
        
        /// <summary>
        /// The search button always requests arguments and is never disabled.
        /// </summary>
        private static bool? OnSearchButtonRequestArgumentsEvent()
        {
            return true;
        }
        
        private static bool OnSearchButtonEvaluateIsDisabledEvent()
        {
            return false;
        }
        
        /// <summary>
        /// Focus targets for the search button mirror those of the reset button: the advanced text
        /// box, then one handler per field.
        /// </summary>
        private MVCViewElement OnAdvancedSearchButtonGetFocusElementEvent()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement OnSearchButtonNameGetFocusElementEvent()
        {
            return _txtName;
        }
        
        private MVCViewElement OnSearchButtonFormatGetFocusElementEvent()
        {
            return _selFormat;
        }
        
        private MVCViewElement OnSearchButtonDisplayTextOnlyGetFocusElementEvent()
        {
            return _rdbgDisplayTextOnly;
        }
        #endregion
        #region Main Table Row Widget Row Widget Cell1 Widget1 SrchSearchWidget ApplyButton
        /// <summary>
        /// The apply button, like the search button, always requests arguments and is never
        /// disabled.
        /// </summary>
        private static bool? OnApplyButtonRequestArgumentsEvent()
        {
            return true;
        }
        
        private static bool OnApplyButtonEvaluateIsDisabledEvent()
        {
            return false;
        }
        
        /// <summary>
        /// Focus targets for the apply button follow the same field mapping as the search and reset
        /// buttons.
        /// </summary>
        private MVCViewElement OnApplyButtonAdvancedGetFocusElementEvent()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement OnApplyButtonNameGetFocusElementEvent()
        {
            return _txtName;
        }
        
        private MVCViewElement OnApplyButtonFormatGetFocusElementEvent()
        {
            return _selFormat;
        }
        
        private MVCViewElement OnApplyButtonDisplayTextOnlyGetFocusElementEvent()
        {
            return _rdbgDisplayTextOnly;
        }
        #endregion
        #region Main Table Row Widget Row Widget Cell1 Widget1 SrchSearchWidget Search Fields
        /// <summary>
        /// None of the search fields is required or read-only: every Evaluate handler in this group
        /// returns false.
        /// </summary>
        private static bool OnAllWords2SearchAdvancedEvaluateIsRequiredEvent()
        {
            return false;
        }
        
        private static bool OnAllWords2SearchAdvancedEvaluateIsReadOnlyEvent()
        {
            return false;
        }
        
        private static bool OnNameEvaluateIsRequiredEvent()
        {
            return false;
        }
        
        private static bool OnNameEvaluateIsReadOnlyEvent()
        {
            return false;
        }
        
        private static bool OnFormatEvaluateIsRequiredEvent()
        {
            return false;
        }
        
        private static bool OnFormatEvaluateIsReadOnlyEvent()
        {
            return false;
        }
        
        private static bool OnDisplayTextOnlyEvaluateIsRequiredEvent()
        {
            return false;
        }
        
        private static bool OnDisplayTextOnlyEvaluateIsReadOnlyEvent()
        {
            return false;
        }
        #endregion
        
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
