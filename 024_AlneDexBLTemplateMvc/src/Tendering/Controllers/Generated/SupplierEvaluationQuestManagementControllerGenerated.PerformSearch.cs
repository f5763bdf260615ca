/*
 * Runs the supplier evaluation quest search and writes partial page fragments for this controller.
 * PerformSearch builds an indexed-search request. FillQueryParameters copies the model's search
 * criteria into it, and when ValidateSearchParameters accepts them the tendering service is called
 * and the matching result tree is either rebuilt or updated in place. PerformCustomSearch instead
 * sends the selected folder's query text and result columns to the query builder service with
 * paging. The Refresh and Write methods update the model, make sure the form elements exist, and
 * render markup straight to the HTTP response output.
 */
using System;
using System.Configuration;
using System.Web.UI;
using System.Web.Routing;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel>
    {
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
			// The flag is set before validation, so it stays true even when
			// ValidateSearchParameters rejects the criteria and no service call is made.
			Model.SearchExecuted.Value = true;

			using(var client =  new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				// Stays null unless validation passes.
				CustomListDataContract<SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract> queryResult = null;
				var requestMessage = new SupplierEvaluationQuestIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				
				requestMessage.QueryParameters = new SupplierEvaluationQuestIndexedSearchQueryParametersDataContract();
				
				FillQueryParameters(requestMessage.QueryParameters);
				
				if(ValidateSearchParameters(requestMessage.QueryParameters))
				{
					// The service client is disposed at the end of the using block, so the
					// response is consumed entirely inside it.
					var responseMessage = client.SupplierEvaluationQuestIndexedSearch(requestMessage);

					queryResult = responseMessage.QueryResult;

					// On a fresh search, Transform gets null and builds a new tree whose nodes are
					// all initialized. When previous values are kept, the existing MatchingResult
					// value is passed in and Transform's return value is not used, so the model
					// keeps its current object.
					if(!mantainPreviousValues)
					{
						Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeModelHelper.InitializeAllNodes(AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult));
					}
					else
					{
                        AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}
			}
        }

        protected virtual void PerformCustomSearch()
        {
            // SelectedFolder, its Query and ResultColumns are dereferenced without checks, so a
            // folder with a query must already be selected.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (var querybuilderServiceClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage requestMessage = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                requestMessage.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                requestMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
 
                requestMessage.HasPagingLogic = true;
                // Unlike FillQueryParameters, no default start or end index is applied here, so
                // both paging values are read from the model as they stand.
                requestMessage.StartIndex = this.Model.StartIndex.Value.Value;
                requestMessage.EndIndex = this.Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage responseMessage = querybuilderServiceClient.ExecuteQuery(requestMessage);
                               
                // The response is written into the existing CustomQueryResult value; no new object
                // is assigned to the model.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, responseMessage.QueryResult);
            }
        }

        protected virtual bool ValidateSearchModel()
        {
            // The search fails only when a minimum above zero is configured. In advanced mode, a
            // term that is present but shorter than the minimum fails and an absent term passes.
            // In simple mode, an absent term also fails. For example, with a minimum of 3, "ab"
            // fails in both modes, while no term passes only in advanced mode. && binds tighter
            // than ||, which groups each mode's test.
            if (CommonSettings.SimpleSearchMinCharacters > 0 &&
                (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                 !Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
            {
                return false;
            }

            return true;
        }
		
        protected virtual void FillQueryParameters(SupplierEvaluationQuestIndexedSearchQueryParametersDataContract queryPrms)
        {
            // The free-text term is sent in every mode, trimmed but without wildcards.
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			// Field-level criteria are sent only when a folder is selected or advanced mode is on.
			// Otherwise the request carries just the free-text term, ordering, company and paging.
			if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
                if(Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
				{
					// The trimmed value is wrapped in percent signs, so " AB-12 " becomes
					// "%AB-12%".
					queryPrms.UniqueIdentifier =  string.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
				}
                if(Model.SearchCriteria.Value.Reference.HasValue)
				{
					queryPrms.Reference =  string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
				}
                if(Model.SearchCriteria.Value.Description.HasValue)
				{
					queryPrms.Description =  string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
                // The date bounds are copied as they are, with no trimming or defaulting.
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
			}
			
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
				
			// The company code always comes from the current user context, never from the model.
			queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			
			// Missing paging values fall back to start index 1 and an end index read from the
			// DefaultGridPageSize app setting. For example, a setting of 20 gives rows 1 to 20.
			// int.Parse throws if that setting is absent or not an integer.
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
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
        }
		
		/// <summary>
		/// The steps run in order: refresh the context URL, store the page, build the form elements
		/// if needed, apply the grid state, and then render the title and result grid. The elements
		/// have to exist before SetGridState and Render use them.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();

			Model.PageNumber.Value = pageNumber;
			
			InitializeFieldsPartial();
			
			SetGridState();
			
			using(HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
			}
		}

        /// <summary>
        /// Follows the same order as RefreshMatchingResultsGrid but applies the custom grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetCustomSearchGridState();

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
            }
        }

		/// <summary>
		/// The advanced-search flag is applied before writing, so the rendered widget reflects the
		/// current mode.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			
			WriteSearchWidget();
		}
		
		public virtual void UpdateSearchWidget()
		{			
			// Reads the inner value of DisplayAdvancedParams directly, so that value has to be set
			// before this is called.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void InitializeFieldsPartial()
		{
			// A null form means the elements have not been built, so they are built once and later
			// calls reuse them.
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		
		public virtual void WriteFieldsPartial()
		{
			// Nothing is initialized here, so InitializeFieldsPartial or an earlier full
			// initialization has to run first.
			using(HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
			}
		}
		
		public virtual void WriteSearchWidget()
		{
			using(HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Writes only the search widget's markup to the response.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
			}
		}
        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        private         static IValueWrapper<string> GetFolderLabel( string folderName,string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        private MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        private MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetUniqueIdentifierElement()
        {
            return this._txtUniqueIdentifier;
        }
        private MVCViewElement GetReferenceElement()
        {
            return this._txtReference;
        }
        private MVCViewElement GetDescriptionElement()
        {
            return this._txtDescription;
        }
        private MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        private MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
        private static  bool AlwaysFalseFirst()
        {
            return false;
        }
        private static  bool AlwaysFalseSecond()
        {
            return false;
        }
    }
}
