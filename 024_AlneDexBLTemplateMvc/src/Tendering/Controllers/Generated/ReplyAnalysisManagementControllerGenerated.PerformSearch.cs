using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the controller embodied in the ManagementView of the ReplyAnalysisManagement business entity.
    /// It will implement all core operations for the ReplyAnalysisManagement's ManagementView.
    /// </summary>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// Performs a search using the current search criteria and saves the result
        /// </summary>
        /// <param name="mantainPreviousValues"></param>
        public virtual void PerformSearch (bool mantainPreviousValues)
        {
            // Set before validation, so the page counts as searched even when the parameters are
            // rejected and no call is made.
            Model.SearchExecuted.Value = true;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient _soaClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient ())
            {
                CustomListDataContract<ReplyAnalysisIndexedSearchQueryResultSetDataContract>queryResult = null;
                ReplyAnalysisIndexedSearchRequestMessage request = new ReplyAnalysisIndexedSearchRequestMessage (UserContext.CurrentUserContext)
                {QueryParameters = new ReplyAnalysisIndexedSearchQueryParametersDataContract ()};
                this.FillQueryParameters (request.QueryParameters);
                // Only ValidateSearchParameters gates the service call, not ValidateSearchModel.
                // When it fails, no request is sent and MatchingResult keeps its previous content,
                // though SearchExecuted is already true.
                if (this.ValidateSearchParameters(request.QueryParameters))
                {
                    ReplyAnalysisIndexedSearchResponseMessage result = _soaClient.ReplyAnalysisIndexedSearch(request);
                    queryResult = result.QueryResult;
                    // A fresh search replaces the result model. Otherwise the new rows are
                    // transformed into the existing MatchingResult, which keeps earlier values
                    // such as accumulated pages.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform (null, queryResult);
                    }
                    else
                    {
                        TenderingModelsAdapter.Transform (Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }

        
        /// <summary>
        /// Performs a custom search using the fenlalio api
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The columns of the selected folder's saved query are stored on the model first,
            // because the same list is used both to build the request and to read the result.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using(QuerybuilderServiceClient _soaClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform (Model.CustomQueryColumns.Value);
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // With paging on, the service returns only rows StartIndex to EndIndex. Both
                // indexes must hold values here, or the .Value reads throw.
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response =   _soaClient.ExecuteQuery(request);
                // The response is transformed into the existing CustomQueryResult instance, so
                // that model must already be set.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        
        /// <summary>
        /// Check if the search criteria meets the minimum number of characters of the search fields
        /// </summary>
        /// <returns>True if the validation passes, false otherwise</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off, so every criteria set passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
				// Passes only when the minimum is met. In advanced mode the word field may be left
				// empty, but if filled it must have at least SimpleSearchMinCharacters characters.
				// In simple mode it is required and must meet the minimum. Example with a minimum
				// of 3: advanced with no words passes, advanced with "ab" fails, simple with no
				// words fails.
				if((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) || ((!Model.DisplayAdvancedParams.Value.GetValueOrDefault()) && ((!Model.SearchCriteria.Value.AllWords2Search.HasValue) || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Fill the query parameters with the current search criteria.
        /// </summary>
        /// <param name="queryPrms">The parameters to set</param>
        protected virtual void FillQueryParameters(ReplyAnalysisIndexedSearchQueryParametersDataContract queryPrms)
        {
			// Words are trimmed before sending. They are applied in both simple and advanced mode.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

            // Reference, dossier identifier and the date range are sent only for a saved folder or
            // when advanced parameters are shown. In simple mode these fields stay unset even if
            // the form still holds values.
            if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
				// Advanced search fields
				if (Model.SearchCriteria.Value.Reference.HasValue)
				{
					// The reference is wrapped in % wildcards so the service can match it anywhere
					// in the stored value. For example, "ABC" becomes "%ABC%".
					queryPrms.Reference = string.Format("%{0}%",Model.SearchCriteria.Value.Reference.Value.Trim());
				}
				if (Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue)
				{
					// The dossier identifier gets no wildcards, so it is sent as an exact, trimmed
					// value.
					queryPrms.BuyerDossierUniqueIdentifier = string.Format("{0}",Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value.Trim());
				}
				// The dates are copied without a HasValue check, so an empty date in the model
				// passes through to the service as its default value.
				queryPrms.CreateDateFrom =  Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo =  Model.SearchCriteria.Value.CreateDateTo.Value;

            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Paging falls back to rows 1 through DefaultGridPageSize when the model has no
            // indexes. For example, with a page size of 20 and no indexes the request asks for
            // rows 1 to 20.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // Throws if the DefaultGridPageSize app setting is missing or not an integer. That
                // happens only when the model gives no EndIndex.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <summary>
        /// Refreshes the Matching Results Grid.
        /// </summary>
        /// <param name="pageNumber"></param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The page number is stored before the form elements are built and the grid state is
            // set, so the grid renders the requested page.
            UpdateCurrentContextUrl ();
            Model.PageNumber.Value = pageNumber;
            // The form elements are created only on demand, so a partial refresh can render the
            // grid without a full page load.
            InitializeFieldsPartial();
            SetGridState();
            // The title and the grid are written straight into the response stream, in that order,
            // to form the partial HTML the client swaps in.
            using (HtmlTextWriter writer = new HtmlTextWriter (this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render (writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render (writer);
            }
        }
        /// <summary>
        /// Refreshes the Custom Search Grid.
        /// </summary>
        /// <param name="pageNumber"></param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl ();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            // Same order as the results grid, but only the custom query grid is written.
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        /// <summary>
        /// Reset the search widget state
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget state is updated before rendering, so the advanced-search toggle matches
            // the model.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        /// <summary>
        /// Updates the search widget. This can be overwritten by the controller with additional logic.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // Throws if DisplayAdvancedParams has no value, because .Value.Value is read without a
            // default.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        /// <summary>
        /// Initialize the operation's Form Partial (_tblMainTableTrRowMiddleTdCell1TblForm)
        /// elements if they are not already initialize
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
			// Guards against building the form tree twice when a partial refresh has already
			// created it.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement ();
			}

        }
        /// <summary>
        /// Writes the Form's Fields Partial (_tblMainTableTrRowMiddleTdCell1TblForm)
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Assumes the form partial was built first, for example through
            // InitializeFieldsPartial, or the render call meets a null element.
            using(HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        /// <summary>
        /// Writes the search widget.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
			    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
        }

        protected ReplyAnalysisManagementControllerGenerated()
        {
        }

        /// <summary>
        /// Get the folder item selected by the user
        /// </summary>
        /// <returns>The selected folder</returns>
        private Nullable<PerpectiveFoldersEnum> GetSelectedPerpectiveFolder()
        {
            // Returns null when no perspective folder is selected.
            return GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Get the description value.
        /// </summary>
        /// <param name="folderName">Name for the folder option</param>
        /// <param name="folderLabel">Label of the folder. Override with context knowledge, default is the value</param>
        /// <returns>The option's label</returns>
        private static IValueWrapper<string> GetPerpectiveFoldersLabel(string folderName, string folderLabel)
        {
            // The label is returned as given. The folder name is not used here.
            return new StringValueWrapper(folderLabel);
        }
        #region Inner Elements

        /// <summary>
        /// Get the visual element for the AllWords2Search field
        /// </summary>
        private MVCViewElement GetAllWords2SearchElement()
        {
            return _txtAllWords2Search;
        }
        /// <summary>
        /// Get the visual element for the AllWords2SearchAdvanced field
        /// </summary>
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        /// <summary>
        /// Get the visual element for the Reference field
        /// </summary>
        private MVCViewElement GetReferenceElement()
        {
            return _txtReference;
        }
        /// <summary>
        /// Get the visual element for the BuyerDossierUniqueIdentifier field
        /// </summary>
        private MVCViewElement GetBuyerDossierUniqueIdentifierElement()
        {
            return _txtBuyerDossierUniqueIdentifier;
        }
        /// <summary>
        /// Get the visual element for the CreateDateFrom field
        /// </summary>
        private MVCViewElement GetCreateDateFromElement()
        {
            return _dtmbCreateDateFrom;
        }
        /// <summary>
        /// Get the visual element for the CreateDateTo field
        /// </summary>
        private MVCViewElement GetCreateDateToElement()
        {
            return _dtmbCreateDateTo;
        }

        /// <summary>
        /// Get the visual element for Element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchRowTdCell1LblAllWords2SearchAdvanced
        /// This element is a MVCViewTextBox.
        /// </summary>
        private MVCViewElement GetOrCreateMainTableRowMiddleCell1FormTrSearchRowCell1AllWords2SearchAdvancedTxtAllWords2SearchAdvancedElement()
        {
            // Returns the same instance as GetAllWords2SearchAdvancedElement. The label-based
            // lookups share the fields used by the advanced search getters.
            return _txtAllWords2SearchAdvanced;
        }
        /// <summary>
        /// Get the visual element for Element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchRowTdCell1LblReferenceAdvanced
        /// This element is a MVCViewTextBox.
        /// </summary>
        private MVCViewElement GetOrCreateMainTableRowMiddleCell1FormTrSearchRowCell1ReferenceAdvancedTxtReferenceElement()
        {
            return _txtReference;
        }
        /// <summary>
        /// Get the visual element for Element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchRowTdCell1LblDossierReferenceAdvanced
        /// This element is a MVCViewTextBox.
        /// </summary>
        private MVCViewElement GetOrCreateMainTableRowMiddleCell1FormTrSearchRowCell1BuyerDossierUniqueIdentifierAdvancedTxtBuyerDossierUniqueIdentifierElement()
        {
            return _txtBuyerDossierUniqueIdentifier;
        }

        /// <summary>
        /// Get the visual element for Element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchRowTdCell1LblCreateDateAdvanced
        /// This element is a MVCViewDateTimeBox.
        /// </summary>
        private MVCViewElement GetOrCreateMainTableRowMiddleCell1FormTrSearchRowCell1CreateDateAdvancedDtmbCreateDateFromElement()
        {
            return _dtmbCreateDateFrom;
        }
        /// <summary>
        /// Get the visual element for Element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchRowTdCell1LblCreateDateAdvanced
        /// This element is a MVCViewDateTimeBox.
        /// </summary>
        private MVCViewElement GetOrCreateMainTableRowMiddleCell1FormTrSearchRowCell1CreateDateAdvancedDtmbCreateDateToElement()
        {
            return _dtmbCreateDateTo;
        }

        /// <summary>
        /// Get the visual element for the advanced search AllWords2SearchAdvanced field
        /// </summary>
        private MVCViewElement GetAdvancedSearchAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        /// <summary>
        /// Get the visual element for the advanced search Reference field
        /// </summary>
        private MVCViewElement GetAdvancedSearchReferenceElement()
        {
            return _txtReference;
        }
        /// <summary>
        /// Get the visual element for the advanced search BuyerDossierUniqueIdentifier field
        /// </summary>
        private MVCViewElement GetAdvancedSearchBuyerDossierUniqueIdentifierElement()
        {
            return _txtBuyerDossierUniqueIdentifier;
        }
        #endregion

		#region Operation OpRmCSCustomSearch
        /// <summary>
        /// Definition of the form's default action. It can be overwritten by the controller
        /// </summary>
        /// <returns>The Default Action mapped to this element's value</returns>
        private static bool GetOpRmCSCustomSearchExecutedDefaultOption()
        {
            // All of these default options are false, so custom search, search executed and the
            // options panel all start inactive until the user acts.
            return false;
        }
        /// <summary>
        /// Definition of the form's action. It should be overwritten by the controller
        /// </summary>
        private static bool OpRmCSCustomSearch()
        {
          return false;
        }
        
        /// <summary>
        /// Returns the value to set on the element in initialization mode
        /// </summary>
        /// <returns></returns>
        private static bool GetOpRmCSCustomSearchDefaultOption()
        {
            return false;
        }

        /// <summary>
        /// Returns the default value of the search executed state
        /// </summary>
        /// <returns></returns>
        private static bool GetOpRmSearchExecutedDefaultOption()
        {
            return false;
        }

        #endregion
		#region Operation OpRmShowSearchOptions
        /// <summary>
        /// Definition of the form's default action. It can be overwritten by the controller
        /// </summary>
        /// <returns>The Default Action mapped to this element's value</returns>
        private static bool GetOpRmShowSearchOptionsSearchExecutedDefaultOption()
        {
            return false;
        }
        /// <summary>
        /// Returns the value to set on the element in initialization mode
        /// </summary>
        /// <returns></returns>
        private static bool GetOpRmShowSearchOptionsDefaultOption()
        {
            return false;
        }
        /// <summary>
        /// Definition of the form's action. It should be overwritten by the controller
        /// </summary>
        private static Nullable<bool> OpRmShowSearchOptions()
        {
          // Returns true, which is the value the show-options action sets, while the default
          // options stay false.
          return true;
        }
        #endregion
		#region Operation OpRmHideSearchOptions
        /// <summary>
        /// Definition of the form's default action. It can be overwritten by the controller
        /// </summary>
        /// <returns>The Default Action mapped to this element's value</returns>
        private static bool GetOpRmHideSearchOptionsSearchExecutedDefaultOption()
        {
            return false;
        }

        #endregion
    }
}
