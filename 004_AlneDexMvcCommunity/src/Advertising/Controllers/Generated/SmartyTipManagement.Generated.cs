/*
 * Runs smarty tip searches for a management screen and writes parts of the page straight into the
 * HTTP response. PerformSearch builds an indexed search request from the model through
 * FillQueryParameters and calls the advertising service only if ValidateSearchParameters accepts
 * it. The adapter then turns the reply into MatchingResult. PerformCustomSearch runs the selected
 * folder's saved query through the query builder service instead. The Refresh and Write methods
 * store the page number, build the form element tree lazily and render chosen elements to the
 * response. The private helpers at the end return fixed view elements or constant values.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementModel>
    {
        
        #region Generated Actions
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // This flag is set before validation, so it reads true even when the search parameters
            // are rejected and no service call is made.
            Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                // This stays null and MatchingResult keeps its earlier value when validation
                // fails.
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryResultSetDataContract> serviceResponse = null;
                AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchRequestMessage serviceRequest = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                serviceRequest.QueryParameters = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract();
                FillQueryParameters(serviceRequest.QueryParameters);
                if (ValidateSearchParameters((AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract)serviceRequest.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchResponseMessage serviceResponseMessage = serviceClient.SmartyTipIndexedSearch(serviceRequest);
                    serviceResponse = serviceResponseMessage.QueryResult;
                    // With mantainPreviousValues false, Transform receives null as the existing
                    // value, so the result is built from this response alone. With true, the
                    // current MatchingResult is passed in together with the response.
                    if ((!mantainPreviousValues))
                    {
                        Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(null, serviceResponse);
                    }
                    else
                    {
                        Model.MatchingResult.Value = AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, serviceResponse);
                    }
                }
            }
        }
        
        protected virtual void PerformCustomSearch()
        {
            // This dereferences SelectedFolder and its Query without null checks, so a custom
            // search needs a selected folder that has a query.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage serviceRequest = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                serviceRequest.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                serviceRequest.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is always on, and StartIndex and EndIndex are read with .Value.Value, so
                // both must hold a number or the nullable read throws.
                serviceRequest.HasPagingLogic = true;
                serviceRequest.StartIndex = Model.StartIndex.Value.Value;
                serviceRequest.EndIndex = Model.EndIndex.Value.Value;
                // The current CustomQueryResult is handed to the adapter along with the new rows.
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage serviceResponse = serviceClient.ExecuteQuery(serviceRequest);
                // The return value is kept as CustomQueryResult.Value.
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, serviceResponse.QueryResult);
            }
        }
        
        /// <summary>
        /// Returns true at once when the minimum-character setting is zero or less. In advanced
        /// mode the check fails only if search text is present but too short. In simple mode
        /// (DisplayAdvancedParams not true, null included) the text is also required. Example with
        /// a minimum of 3: simple mode with "ab" or no text gives false; advanced mode with no text
        /// gives true.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0))
            {
                // DisplayAdvancedParams holds a nullable bool, so a null value compares unequal to
                // true and is handled by the simple-mode branch.
                if (((Model.DisplayAdvancedParams.Value == true) 
                            && (Model.SearchCriteria.Value.AllWords2Search.HasValue 
                            && (Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
                {
                    return false;
                }
                else
                {
                    if (((Model.DisplayAdvancedParams.Value != true) 
                                && ((Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                                    || (Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Leading and trailing spaces are trimmed so that padding does not change the
                // free-text match.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Title, description, language and state are copied only when a folder is selected or
            // the advanced parameters are shown. A plain simple search sends only the free text,
            // the ordering, the perspective state and the paging.
            if ((Model.SelectedFolder.HasValue 
                        || ((Model.DisplayAdvancedParams.HasValue != false) 
                        && (Model.DisplayAdvancedParams.Value.Value == true))))
            {
                if (Model.SearchCriteria.Value.Title.HasValue)
                {
                    // Title and description are wrapped in percent signs for a contains-style
                    // pattern, so " promo " becomes "%promo%". Language code gets no wildcards and
                    // is only trimmed.
                    queryPrms.Title = string.Format("%{0}%", Model.SearchCriteria.Value.Title.Value.Trim());
                }
                if (Model.SearchCriteria.Value.TipDescription.HasValue)
                {
                    queryPrms.TipDescription = string.Format("%{0}%", Model.SearchCriteria.Value.TipDescription.Value.Trim());
                }
                if (Model.SearchCriteria.Value.LanguageCode.HasValue)
                {
                    queryPrms.LanguageCode = string.Format("{0}", Model.SearchCriteria.Value.LanguageCode.Value.Trim());
                }
                // The state copied here can be overwritten by the perspective switch below.
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // The Active and Inactive perspectives force the state filter whatever the criteria
            // say. Any other perspective leaves State as set above.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Active:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;
                case AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementPerspectiveEnum.Inactive:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }
            if (Model.StartIndex.HasValue)
            {
                // A present but null StartIndex stays null. A number is cast to int and then
                // widened to long. When StartIndex is absent, the search starts at row 1.
                queryPrms.StartIdx = ((Model.StartIndex.Value == null) ? null : new System.Nullable<long>(((int)(Model.StartIndex.Value))));
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((Model.EndIndex.Value == null) ? null : new System.Nullable<long>(((int)(Model.EndIndex.Value))));
            }
            else
            {
                // Without an EndIndex the end row comes from the DefaultGridPageSize app setting.
                // For example "20" gives rows 1 to 20 together with the default start. int.Parse
                // throws if the setting is missing or not numeric.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// The page number is stored before the fields are initialized and the grid state is set,
        /// so the grid renders the requested page. The grid title and the result grid are then
        /// written, in that order, to the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, but it sets the custom-search grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// Syncs the widget's advanced-search flag from the model before rendering it, so the
        /// widget reflects the current mode.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget()
        {
            // Reads the nullable flag with .Value.Value, which throws if DisplayAdvancedParams
            // holds null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        
        #endregion
        
        #region Generated Elements Initialization
        /// <summary>
        /// Builds the form element tree only when its root field is still null, so repeated calls
        /// on the same controller reuse the existing elements. The render methods depend on these
        /// fields being set.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Renders the whole form root, so InitializeFieldsPartial must have run first on this
        /// instance.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }
        
        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }
        #endregion

        #region Generated Statements

        /// <summary>
        /// Wraps the perspective-folder lookup in a separate statement method.
        /// </summary>
        private System.Nullable<SmartyTipManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Ignores folderName and wraps only the label text.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Returns the simple-mode free-text box. The numbered getters further down return shared
        /// fields, for example GetTitleElement1, 2 and 3 all return _txtTitle.
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement1()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTitleElement1()
        {
            return this._txtTitle;
        }

        /// <summary>
        /// Tip description maps to a hidden field, not a text box.
        /// </summary>
        private MVCViewElement GetTipDescriptionElement1()
        {
            return this._hdnTipDescription;
        }

        private MVCViewElement GetLanguageCodeElement1()
        {
            return this._txtLanguageCode;
        }

        private MVCViewElement GetStateElement1()
        {
            return this._selState;
        }

        /// <summary>
        /// Seven numbered conditions in this class each return a constant false.
        /// </summary>
        private static bool FalseCondition1()
        {
            return false;
        }

        private static bool FalseCondition2()
        {
            return false;
        }

        private static bool FalseCondition3()
        {
            return false;
        }

        private static bool FalseCondition4()
        {
            return false;
        }

        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTitleElement2()
        {
            return this._txtTitle;
        }

        private MVCViewElement GetTipDescriptionElement2()
        {
            return this._hdnTipDescription;
        }

        private MVCViewElement GetLanguageCodeElement2()
        {
            return this._txtLanguageCode;
        }

        private MVCViewElement GetStateElement2()
        {
            return this._selState;
        }

        private static bool FalseCondition5()
        {
            return false;
        }

        private static bool FalseCondition6()
        {
            return false;
        }

        /// <summary>
        /// Returns a nullable bool that always holds true.
        /// </summary>
        private static bool? TrueValue()
        {
            return new bool?(true);
        }

        private static bool FalseCondition7()
        {
            return false;
        }

        /// <summary>
        /// Third set of getters, returning the same advanced-search fields as the first two sets.
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTitleElement3()
        {
            return this._txtTitle;
        }

        private MVCViewElement GetTipDescriptionElement3()
        {
            return this._hdnTipDescription;
        }

        private MVCViewElement GetLanguageCodeElement3()
        {
            return this._txtLanguageCode;
        }

        private MVCViewElement GetStateElement3()
        {
            return this._selState;
        }
        #endregion
    }
}
