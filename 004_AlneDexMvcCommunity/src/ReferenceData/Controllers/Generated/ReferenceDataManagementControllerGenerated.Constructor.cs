/*
 * Runs reference-data searches for a management page and renders parts of that page straight into
 * the HTTP response. PerformSearch builds a request from the model through FillQueryParameters and
 * calls the reference-data service only when ValidateSearchParameters accepts it. It then either
 * replaces Model.MatchingResult or passes it to the adapter. PerformCustomSearch instead runs the
 * selected folder's saved query through the query-builder service with a paging window. The
 * Refresh methods store the page number, build the form if needed, set grid state and render a
 * grid, while the Write methods render elements that must already exist.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.LocalizedMessages;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MessageBodySources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ClientSideLogic;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Security.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JSBridging;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.UrlState;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.MasterData.Models;
using Fenlalio.ReferenceData.Mvc.Core.Controllers.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Editors;
using AlneDex.Services.Community.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.DocumentManagement;
using Fenlalio.CommonLibrary.MvcLib.PeriodicalPublish.Editors;
using Fenlalio.CommonLibrary.MvcLib.PeriodicalPublish.Docx.Src;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
    {
    /// <summary>
    ///The 'Controller' named ReferenceDataManagementController class</summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementModel>
    {
    #region Constructor

        protected ReferenceDataManagementControllerGenerated() : base()
        {
        }
    #endregion Constructor



    #region Methods
/// <summary>
/// Perform the search action.
/// This function is virtual so that customization could be done in the partial class.
/// Please keep as it is this function's name to ensure code generation integrity.
/// </summary> 
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so the model reports an executed search even when the
            // parameters are rejected and no service call happens.
            Model.SearchExecuted.Value = true;
            using (ReferenceDataServiceClient refrenceDataService = new ReferenceDataServiceClient())
            {
                // Stays null when validation fails, and in that case Model.MatchingResult is left
                // untouched.
                CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> matchingResult = null;

                ReferenceDataSearchRequestMessage referenceDataSearchRequestMessage = new ReferenceDataSearchRequestMessage(UserContext.CurrentUserContext);
                referenceDataSearchRequestMessage.QueryParameters = new ReferenceDataSearchQueryParametersDataContract();
                
                // Criteria text, type, order and the start/end window are copied from the model
                // into the request here.
                FillQueryParameters(referenceDataSearchRequestMessage.QueryParameters);

                if (ValidateSearchParameters(referenceDataSearchRequestMessage.QueryParameters))
                {
                    var referenceDataSearchResponseMessage = refrenceDataService.ReferenceDataSearch(referenceDataSearchRequestMessage);
                    matchingResult = referenceDataSearchResponseMessage.QueryResult;
                    // With mantainPreviousValues false, Transform gets a null target and its
                    // result replaces Model.MatchingResult. With true, the current value is passed
                    // as the first argument and any return value is discarded, so
                    // Model.MatchingResult itself is not reassigned.
                    if(!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = CoreModelsAdapter.Transform(null, matchingResult);
                    }
                    else
                    {
                        CoreModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
                    }
                }
            }
        }

/// <summary>
/// This function is virtual so that customization could be done in the partial class.
/// Please keep as it is this function's name to ensure code generation integrity.
/// </summary>        
        protected virtual void PerformCustomSearch()
        {
            // SelectedFolder, its Query and its ResultColumns are dereferenced directly, so a
            // folder with a saved query must already be selected.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient querybuilderService = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage message = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                message.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                // The SQL comes from the folder's stored query, not from the search criteria in
                // the model.
                message.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                message.HasPagingLogic = true;
                // StartIndex and EndIndex hold nullable numbers, and reading the inner .Value
                // throws InvalidOperationException when either is null.
                message.StartIndex = Model.StartIndex.Value.Value;
                message.EndIndex = Model.EndIndex.Value.Value;
                var response = querybuilderService.ExecuteQuery(message);

                // The response rows go through the adapter into the existing CustomQueryResult
                // value; the model property is not reassigned.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

/// <summary>
/// This function is virtual so that customization could be done in the partial class.
/// Please keep as it is this function's name to ensure code generation integrity.
/// </summary>        
        protected virtual bool ValidateSearchModel()
        {
            // The length rule applies only when SimpleSearchMinCharacters is positive; zero or a
            // negative setting accepts any input.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Advanced mode fails only when a text is present and too short: with a minimum of
                // 3, "ab" fails but no text at all passes.
                if ( ( Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true ) && ( ( this.Model.SearchCriteria.Value.AllWords2Search.HasValue ) && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ) )
                {
                    return false;
                }
                else if ( (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false) && ((!this.Model.SearchCriteria.Value.AllWords2Search.HasValue) || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)) )
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual void FillQueryParameters(ReferenceDataSearchQueryParametersDataContract queryPrms)
        {
            // The text is trimmed only when present; otherwise AllWords2Search keeps whatever the
            // new contract holds.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The type filter is sent only when a folder is selected or advanced parameters are
            // shown and switched on; a plain simple search leaves Type unset.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                queryPrms.Type = Model.SearchCriteria.Value.Type.Value;
            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // When the wrapper has a value, its inner value is copied and a null stays null. When
            // it has none, the window starts at 1.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value == null ? null : (long?)Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value == null ? null : (long?)Model.EndIndex.Value;
            }
            else
            {
                // Without an EndIndex, the end falls back to the DefaultGridPageSize app setting,
                // so a setting of "20" gives the window 1 to 20. int.Parse throws if the key is
                // missing or not numeric.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Renders only the grid title and the result grid into the response.
            // InitializeFieldsPartial runs first so the form exists on a fresh controller
            // instance.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }

        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Same sequence as RefreshMatchingResultsGrid, but with the custom-search grid state
            // and only the custom query grid rendered.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
            }
        }

        public virtual void ResetSearchWidget()
        {
            // The flag is copied before rendering, so the written widget reflects the current
            // DisplayAdvancedParams.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        public virtual void UpdateSearchWidget()
        {
            // Reading the inner value throws InvalidOperationException when DisplayAdvancedParams
            // holds null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The form is built at most once per controller instance; a non-null form field skips
            // rebuilding.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();

            }
        }

        public virtual void WriteFieldsPartial()
        {
            // Does not build the form itself: if InitializeFieldsPartial has not created it, the
            // Render call on a null field throws NullReferenceException.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }

        public virtual void WriteSearchWidget()
        {
            // Like WriteFieldsPartial, this expects the widget field to have been created
            // beforehand.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }
#endregion Methods

#region Enums
        protected enum PerpectiveFoldersEnum
        {
            Back,
            ClosePopUp}
        /// <summary>
        /// Returns the current perspective-folder selection as a nullable enum value.
        /// </summary>
        private PerpectiveFoldersEnum? _selectedFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }


        private static IValueWrapper<string> setPerspectiveFolder(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }




        /// <summary>
        /// Each of these providers returns one of the input or select fields that already exist,
        /// and the paired static functions return fixed flags.
        /// </summary>
        private MVCViewElement _fnAdvancedInputControl()
        {
            return _txtAllWords2Search;           
        }
        private MVCViewElement _fnSimpleInputControl()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement _fnSelectTypeControl()
        {
            return _selType;
        }
        private static bool _fnAdvancedInputDisabled()
        {
            
            return false;
        }
        private static bool _fnAdvancedInputVisible()
        {
            return false;
        }
        private static bool _fnSelectTypeDisabled()
        {
            return false;
        }
        private static bool _fnSelectTypeVisible()
        {
            return false;
        }
        private MVCViewElement _fnDisplayAction()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement _fnHideAction()
        {
            return _selType;
        }
        private static bool _switchOnDisplayAdvanced()
        {

            return false;
        }
        /// <summary>
        /// The save functions return true, while the switch, restore, disabled and visible
        /// functions all return false.
        /// </summary>
        private static bool? _saveOnDisplayAdvanced()
        {
            return true;
        }
        private static bool _restoreOnDisplayAdvanced()
        {
            
            return false;
        }

        /// <summary>
        /// The Demo variants return the same fields and flags as the plain display, hide and save
        /// functions.
        /// </summary>
        private MVCViewElement _fnDisplayActionDemo()
        {
            return _txtAllWords2SearchAdvanced;

        }
        private MVCViewElement _fnHideActionDemo()
        {
            return _selType;
        }
        private static bool? _saveOnDisplayAdvancedDemo()
        {
            return true;
        }
        private static bool _restoreOnDisplayAdvancedDemo()
        {
            return false;
        }

        /// <summary>
        /// The OnMatchResult variants follow the same pattern: the advanced text box for display,
        /// the type select for restore, and false for switching.
        /// </summary>
        private MVCViewElement _fnDisplayActionOnMatchResult()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement _fnRestoreActionOnMatchResult()
        {
            return _selType;
        }        
        private static bool _switchOnDisplayAdvancedOnMatchResult()
        {
            return false;
        }
        #endregion Enums
        }
}
