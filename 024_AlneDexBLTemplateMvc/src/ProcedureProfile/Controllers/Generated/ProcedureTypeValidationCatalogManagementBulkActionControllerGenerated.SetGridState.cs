/*
 * Runs the search, paging and bulk-action flow for a grid of procedure type validation catalogs
 * kept in a shared Model and a set of view-element fields. SetCommonDefaultModelValues fills unset
 * paging and mode values, then PerformSearch builds a request through FillQueryParameters, calls
 * the profile service and turns the result into Model.MatchingResult. RefreshMatchingResultsGrid
 * stores the page number, builds the form if needed, applies paging through SetGridState and
 * writes the title and grid HTML straight into the response.
 * InvokeMultipleProcedureTypeValidationCatalogService runs a caller's service operation on the
 * selected rows and then searches and renders again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Elements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.CommonLibrary.StateMachines;
using Fenlalio.CommonLibrary.Web;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated 
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {

		#region Custom Model Events

		/// <summary>
		/// Sets the grid's paginator from the model, then sets the active paginator's page and its
		/// page size from the DefaultGridPageSize app setting.
		/// </summary>
		public virtual void SetGridState()
		{
			
			// Style 0 selects Query and 1 selects Pager; any other value leaves the grid's current
			// style as it is.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Query);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{				
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Pager);
			}
			// Skipped when no page number is stored or no paginator is active, so the grid keeps
			// its own page state.
			if(Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// Int32.Parse throws if DefaultGridPageSize is missing or not an integer, and the
				// same applies everywhere this setting is read.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// The widget flag is updated before rendering so the written HTML shows the current
		/// advanced-search mode.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			
			// Reading Value.Value throws if DisplayAdvancedParams holds no value, so
			// SetCommonDefaultModelValues or a posted value must set it first.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			
		}

		protected virtual void WriteSearchWidget()
		{
			// The HTML goes directly into the response output, so fragments appear in the order
			// these write methods are called.
			using(var hw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(hw);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			using(var hw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Title spans are written in a fixed order: filter text, grid title, quick and
				// advanced search titles, title end, then the friendly search-result text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(hw);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(hw);
			}
		}

		/// <summary>
		/// Fills only values that are still unset and keeps posted ones; with a DefaultGridPageSize
		/// of 20 the first request covers rows 1 to 20 on page 0.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// PageNumber is tested on its inner nullable value, unlike the fields above, which are
			// tested on the node itself.
			if (!Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
		}

		/// <summary>
		/// The delegate gets a new service client and the ids from
		/// GetSelectedProcedureTypeValidationCatalogs. The client is disposed once the delegate
		/// returns, so the delegate must not keep it. If the delegate throws, the exception
		/// propagates, the selection stays and no message is queued.
		/// </summary>
		protected virtual ActionResult InvokeMultipleProcedureTypeValidationCatalogService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			
			if (this.Model.ProcedureTypeValidationCatalogsSelected.HasValue)
			{					
								
				Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode> entitiesSelectedCol;
				Fenlalio.CommonLibrary.Collections.CustomList<long> m_IdOptimisticLock; 
				this.GetSelectedProcedureTypeValidationCatalogs(out m_IdOptimisticLock , out entitiesSelectedCol);
				using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient procedureProfileServiceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
				{
					del(procedureProfileServiceClient, m_IdOptimisticLock);            
				}
				// The selection is cleared only after the operation has returned, so the ids
				// passed to it are not lost first.
				this.Model.ProcedureTypeValidationCatalogsSelected.Value.ClearChildNodes();
				// Clearing both indexes makes FillQueryParameters fall back to row 1 and the
				// configured page size, so the refreshed grid starts on page 0.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				PerformSearch(false);
				RefreshMatchingResultsGrid(0);
				
				RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, successMsg);
				
			}
			else
			{
				RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
			}
				
			// The response is always empty because the grid HTML has already been written to the
			// response output.
			return new EmptyResult();						
			
		}

		#endregion

		#region Generic Events

		/// <summary>
		/// Returns true whenever SimpleSearchMinCharacters is zero or less. Otherwise, with a
		/// minimum of 3, simple mode fails for no words or for "ab". Advanced mode fails only for
		/// words shorter than 3 and passes with no words at all.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
						
			if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if(Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
					|| !Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}
			return true;			
			
		}

		/// <summary>
		/// Words are always trimmed and copied. The other criteria are copied only when a folder is
		/// selected or advanced mode is on, so a quick search sends just the words.
		/// </summary>
		protected virtual void FillQueryParameters(ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			if(Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// The trimmed name is wrapped in percent signs on both sides, so " abc "
					// becomes "%abc%".
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
				queryPrms.CatalogVersion = Model.SearchCriteria.Value.CatalogVersion.Value;
				queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
				
			}
			var perspectiveTmp = Model.CurrentPerspective;
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// Missing indexes default to rows 1 through the configured page size.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = (System.Int64?)Model.StartIndex.Value;
			} else {
				
				queryPrms.StartIdx = (System.Int64?)1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = (System.Int64?)Model.EndIndex.Value;
			} else {
				
				queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
		}
				
		/// <summary>
		/// Updates the context URL, stores the page number, makes sure the form exists, applies
		/// paging, then writes only the grid title and the grid into the response.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(Int32 pageNumber)
		{			
			UpdateCurrentContextUrl();			
			this.Model.PageNumber.Value = pageNumber;
			this.InitializeFieldsPartial();
			SetGridState();
			using(var hw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hw);
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(hw);
			}			
			
		}

		protected virtual void InitializeFieldsPartial()
		{
			// The form is built only while its field is null, so repeated calls in one request
			// reuse the same element tree.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using(var hw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(hw);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// The message is only queued in Messages and is not rendered here.
			this.Messages.Add(new MVCViewMessage(){ MessageType = msgType, Text = msgText });
		}

		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// SearchExecuted is set before validation, so it is true even when no service call is
			// made.
			this.Model.SearchExecuted.Value = true;			
			using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient procedureprofileServiceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
			{
				CustomListDataContract<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> tmpQueryResult = null;
				ProcedureTypeValidationCatalogIndexedSearchRequestMessage rqstMessage = new ProcedureTypeValidationCatalogIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				rqstMessage.QueryParameters = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract();
				FillQueryParameters(rqstMessage.QueryParameters);

				// When ValidateSearchParameters rejects the parameters, MatchingResult is left
				// unchanged.
				if (ValidateSearchParameters(rqstMessage.QueryParameters))
				{
					var monitrResult = procedureprofileServiceClient.ProcedureTypeValidationCatalogIndexedSearch(rqstMessage);
					tmpQueryResult = monitrResult.QueryResult;					
					if (!mantainPreviousValues)
					{
						// Passing null creates a new result model that replaces the old one, while
						// the else branch transforms into the existing model instead.
						this.Model.MatchingResult.Value = ProcedureProfileModelsAdapter.Transform(null, tmpQueryResult);
					} 
					else
					{
						ProcedureProfileModelsAdapter.Transform(this.Model.MatchingResult.Value, tmpQueryResult);
					}			
				}
			}
		}
		#endregion
    }
}
