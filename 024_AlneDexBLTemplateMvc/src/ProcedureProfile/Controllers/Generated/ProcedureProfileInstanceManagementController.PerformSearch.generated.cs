/*
 * Runs the indexed search over procedure-profile instances and writes parts of the page straight
 * into the HTTP response. PerformSearch creates a request carrying the current user context, fills
 * its parameters from the model through FillQueryParameters, and calls the ProcedureProfile
 * service only if ValidateSearchParameters accepts them. The result either replaces
 * Model.MatchingResult or is passed to the adapter together with the existing value.
 * PerformCustomSearch instead sends the selected folder's stored query text to the Querybuilder
 * service, with paging bounds taken from the model. The Refresh, Reset and Write methods store
 * page or widget state, build the form lazily through InitializeFieldsPartial, and render
 * individual elements into Response.Output.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolTips;
using Fenlalio.CommonLibrary.MvcBase.MenuPanel.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.UpdateStrategy;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModalDialogs;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.STS.Exceptions;
using Fenlalio.CommonLibrary.STS.Services.Implementations.Transformers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.STS.Services.Implementations.Managers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common.Metadata;
using Fenlalio.CommonLibrary.Common.Plugin.Constants;
using Fenlalio.CommonLibrary.Common.Plugin.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Reports;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc.Request;
using AlneDex.CommonBusiness.Mvc.Request.WorkFlow;
using Fenlalio.BI.MvcLib.Reports;
using Fenlalio.CommonLibrary.STS.Constants;
using Fenlalio.CommonLibrary.Common.Querybuilder.Enums.Generated;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Metadata.DragDrop;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Translator.Utils;
using System.Web.SessionState;
using System.Web.UI;
using Fenlalio.CommonLibrary.Services.Contracts.Constants;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Constants;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Project.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources.Constants;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Project;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.SOA.Factories;
using Fenlalio.CommonLibrary.Services.Utils;
using Fenlalio.CommonLibrary.Common.Querybuilder;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Configuration;
using Fenlalio.CommonLibrary.Common.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.ClientTranslator;
using AlneDex.CommonBusiness.Services.Contracts.BlockListConfiguration;
using Fenlalio.CommonLibrary.STS.Security.ReportSecurity.Services.Implementations;
using AlneDex.BusinessItemLibrary.MVC.Client;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels.Datagrid;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using System.Web;
using AlneDex.CommonBusiness.Services.Contracts.ProcessStatus;
using AlneDex.CommonBusiness.Services.Contracts.UserWorkflowDefinition;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using AlneDex.Common.MvcLib.Actions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase < AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel >
	{
		/// <summary>
		/// SearchExecuted is set before validation, so it stays true even when no service call is
		/// made. With mantainPreviousValues false, the adapter gets null and its return value
		/// becomes MatchingResult. With it true, the adapter gets the current MatchingResult value
		/// and its return value is not kept.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			Model.SearchExecuted.Value = true;
			// The using block disposes the service client when the search ends, including when the
			// call throws.
			using (
            AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient()) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchQueryResultSetDataContract> queryResult = null;
			AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchRequestMessage message = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchRequestMessage(UserContext.CurrentUserContext);
			message.QueryParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchQueryParametersDataContract();
			FillQueryParameters(message.QueryParameters);
			// If validation rejects the parameters, nothing is sent and MatchingResult keeps its
			// previous value.
			if (ValidateSearchParameters(message.QueryParameters)) {
			AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchResponseMessage response = serviceClient.ProcedureProfileInstanceIndexedSearch(message);
			queryResult = response.QueryResult;
			if (!mantainPreviousValues) {
			Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null,
				queryResult);
			}
			else {
			AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value,
				queryResult);
			}
			}
			}
		}

		/// <summary>
		/// The folder's result columns are copied into CustomQueryColumns first, so the request
		/// columns and the columns kept on the model are the same set. StartIndex and EndIndex must
		/// both hold values here: calling .Value on an empty nullable throws
		/// InvalidOperationException.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			Model.CustomQueryColumns.Value=Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()) {
			Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage message = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
			message.Columns=Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform( Model.CustomQueryColumns.Value);
			message.QueryText=Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
			message.HasPagingLogic = true;
			message.StartIndex = Model.StartIndex.Value.Value;
			message.EndIndex = Model.EndIndex.Value.Value;
			Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = serviceClient.ExecuteQuery(message);
			// The response is given to the adapter together with the existing CustomQueryResult
			// value, and the adapter's return value is discarded.
			Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform( Model.CustomQueryResult.Value, response.QueryResult );
			}
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, the test reads (advanced and words present and
		/// too short) or (not advanced and words missing or too short). A DisplayAdvancedParams
		/// value of null counts as not advanced. Example with a minimum of 3: advanced with no
		/// words passes, advanced with "ab" fails, simple with no words fails, and simple with
		/// "abc" passes.
		/// </summary>
		protected virtual bool ValidateSearchModel ()
		{
			// A minimum of zero or less turns the length check off, so every model is accepted.
			if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters || (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
			return true;

		}

		/// <summary>
		/// Keywords are only trimmed. UniqueIdentifier and CatalogName are trimmed and wrapped in %
		/// on both sides, so " AB1 " becomes "%AB1%".
		/// </summary>
		protected virtual void FillQueryParameters (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The identifier, catalog, version and date filters are copied only when a folder is
			// selected or advanced parameters are shown as true. Otherwise they keep the defaults
			// of the newly created contract.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)) 
			{
			if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
			{
				queryPrms.UniqueIdentifier = string.Format("%{0}%",Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
			}
			if (Model.SearchCriteria.Value.CatalogName.HasValue)
			{
				queryPrms.CatalogName = string.Format("%{0}%",Model.SearchCriteria.Value.CatalogName.Value.Trim());
			}
			// Versions and dates have no HasValue check, so an empty value is passed on as it is.
			queryPrms.CatalogVersion = Model.SearchCriteria.Value.CatalogVersion.Value;
			queryPrms.DocumentsCatalogVersion = Model.SearchCriteria.Value.DocumentsCatalogVersion.Value;
			queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
			queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
			}
			// The sort order and paging bounds are set in every case, whatever mode the search is
			// in.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = (long?)Model.StartIndex.Value;
			}
			else
			{
				// Without a start index the query begins at row 1.
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = (long?)Model.EndIndex.Value;
			}
			else
			{
				// Without an end index the DefaultGridPageSize app setting gives the bound, so a
				// page size of 20 requests rows 1 to 20. int.Parse throws if the setting is
				// missing or not a whole number.
				queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// The context URL and page number are stored before the form is built and the grid state
		/// is set, so those later steps run with the requested page. Only the grid title span and
		/// the result grid are written, not the whole form.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) 
			{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		/// <summary>
		/// This follows the same order as RefreshMatchingResultsGrid but uses the custom-search
		/// grid state and renders only the custom query result grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(writer);
			}
		}

		/// <summary>
		/// The widget is updated before it is written, so the markup reflects the current
		/// advanced-search flag.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
		}


		public virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams must hold a value here, because .Value on an empty nullable
			// throws.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// The null check means the form element is built only once for each controller instance,
		/// and later calls reuse it.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// The form element must already be built, for example by InitializeFieldsPartial.
		/// Otherwise Render is called on null.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) 
			{
			_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		/// <summary>
		/// This writes only the search widget, using whatever ShowAdvancedSearch value was last
		/// assigned to it.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) 
			{
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

	}
}
