/*
 * Builds the service request that initialises the buyer dossier management screen, copies the
 * model's paging state onto the two result grids, clears and renders the title elements, and runs
 * two kinds of search. The standard search fills query parameters with FillQueryParameters and
 * checks them with ValidateSearchParameters. If they pass, it calls the tendering service and then
 * either replaces or merges the model's matching result. The custom search runs the selected
 * folder's saved query through the query builder service, using the model's start and end indexes.
 * Both grid-state methods read the same model paging style and page number, so the two grids share
 * one paging state.
 */
using System;
using System.Web.Routing;
using System.Linq;
using System.ServiceModel;
using System.Security.Principal;
using System.Collections.Generic;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using System.CodeDom.Compiler;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.Services.Marketplace.Contracts.Model;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcBase.Extensions;

using Table = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
using TableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
using TableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
  {
		protected virtual void FillInitModelRequestMessage(InitBuyerDossierManagementModelRequestMessage req)
		{
			// A fresh parameters object is created before FillQueryParameters writes into it, so
			// the initial search sent with the init request reflects the current model.
			req.InitialSearchParameters = new BuyerDossierSearchQueryParametersDataContract();
			req.PerpectiveName = base.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;

			this.FillQueryParameters(req.InitialSearchParameters);
			
			// Only the Index init action is passed on by name; any other InitAction leaves
			// ControllerInitActionName at whatever the request message holds by default.
			if (base.Model.InitAction == BuyerDossierManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = BuyerDossierManagementInitActionEnum.Index.ToString();
			}
		}
		public virtual void SetGridState()
		{
			// This is a nullable int. When it is null, neither branch below runs and the grid
			// keeps its current paging style.
			var currentStyle = base.Model.CurrentPagingStyle.Value;
			
			// The HasValue test is needed because GetValueOrDefault(0) also returns 0 for null, so
			// without it a missing style would force Numbered. Traced: null gives no change, 0
			// gives Numbered, (int)Combo gives Combo, and any other value gives no change.
			if (currentStyle.GetValueOrDefault(0) == 0 && currentStyle.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numbered);
			}
			else if (currentStyle.GetValueOrDefault(0) == (int)PaginatorStyleType.Combo && currentStyle.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Combo);
			}

			// The page is applied only when the model has a page number and the grid has an active
			// paginator. The page size is set to 10 whatever the model holds.
			if (base.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 10;
			}
		}
		/// <summary>
		/// Same rules as SetGridState, but applied to the custom query result grid from the same
		/// model fields.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			var currentStyle = base.Model.CurrentPagingStyle.Value;
			
			if (currentStyle.GetValueOrDefault(0) == 0 && currentStyle.HasValue)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Numbered);
			}
			else if (currentStyle.GetValueOrDefault(0) == (int)PaginatorStyleType.Combo && currentStyle.HasValue)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Combo);
			}

			if (base.Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = 10;
			}
		}
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a new StringValueWrapper, which discards the text
			// left from an earlier search.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		public virtual void RenderTitleFields()
		{
			// Writes the title cell and then the friendly search text straight to the HTTP
			// response output, in that order, outside any view.
			using (HtmlTextWriter textWriter = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(textWriter);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(textWriter);
			}
		}
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Set before validation, so it is true even when validation fails and no service call
			// is made.
			base.Model.SearchExecuted.Value = true;

			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract> queryResult = null;
				var request = new BuyerDossierSearchRequestMessage(UserContext.CurrentUserContext);

				request.QueryParameters = new BuyerDossierSearchQueryParametersDataContract();

				FillQueryParameters(request.QueryParameters);

				// When validation fails, the service is not called and MatchingResult is left as
				// it was.
				if (ValidateSearchParameters(request.QueryParameters))
				{
					var response = serviceClient.BuyerDossierSearch(request);
					queryResult = response.QueryResult;
						
					// With false, a null existing node is passed and the returned value is
					// assigned, replacing the previous result. With true, the results are
					// transformed into the existing MatchingResult node and the return value is
					// ignored.
					if (mantainPreviousValues == false)
					{
						base.Model.MatchingResult.Value = TenderingModelsAdapter.Transform((NodeBase<BuyerDossierSearchQueryResultSetModelValueNode>)null, queryResult);
					} 
					else {
						TenderingModelsAdapter.Transform(base.Model.MatchingResult.Value, queryResult);
					}
				}
			}			
		}
		protected virtual void PerformCustomSearch()
		{
			// The columns are copied into the model first because the request columns below are
			// built from CustomQueryColumns. SelectedFolder and its Query must already be set.
			base.Model.CustomQueryColumns.Value = base.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				var request = new ExecuteQueryRequestMessage(CurrentUserContext);

				request.Columns = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value);
				request.QueryText = base.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				request.HasPagingLogic = true;
				// Reading .Value on these nullable indexes throws InvalidOperationException when
				// the model has no start or end index.
				request.StartIndex = base.Model.StartIndex.Value.Value;
				request.EndIndex = base.Model.EndIndex.Value.Value;

				var response = client.ExecuteQuery(request);

				// The rows are written into the existing CustomQueryResult value, not assigned to
				// it.
				QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}
		protected virtual bool ValidateSearchModel()
		{
			// The minimum length is enforced only when SimpleSearchMinCharacters is positive; at 0
			// or below every model passes.
			if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// Since && binds tighter than ||, there are two failing cases. With advanced
				// parameters shown, the check fails only when AllWords2Search has a value shorter
				// than the minimum, so a missing value passes. With them hidden, it fails when the
				// value is missing or short. For example, with a minimum of 3, hidden advanced
				// parameters and "ab" give false, while shown advanced parameters and no value
				// give true.
				if (base.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && base.Model.SearchCriteria.Value.AllWords2Search.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters ||
				    !base.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!base.Model.SearchCriteria.Value.AllWords2Search.HasValue || base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}
			return true;
		}
  }
}
