/*
 * Builds the search screen's model from the service's init response and runs searches against the
 * administration service, with base.Model as the shared state between all the methods.
 * FillInitModelRequestMessage prepares the init request, and FillModel loads the response into the
 * model's Value/OriginalValue pairs before calling the OnAfterFillModel hook. SetGridState and
 * SetCustomSearchGridState then push the stored paging style and page number onto the result grid
 * and the custom query grid. PerformSearch reuses FillQueryParameters, so a search sends criteria
 * built the same way as the init request.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Linq;
	using System.Configuration;
    using System.Web;
    using System.Web.UI;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
	using System.Xml.XPath;
    using System.Xml.Xsl;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.STS;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.SOA.Messages;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Services.Contracts.Core;
	using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
	using Fenlalio.CommonLibrary.SOA.Exceptions;
	using Fenlalio.CommonLibrary.SOA.ServiceContracts;
	using AlneDex.Services.Community.Contracts.Administration;
	using AlneDex.CertificateValidator.Client;
	using AlneDex.Services.Community.Contracts.Administration.Generated;
	using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
	using AlneDex.CommonBusiness.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.Translator.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.Mvc.Community.Administration.Models;


    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>  {

        #region Protected declarations


        #endregion
        
		#region Protected methods

        /// <summary>
        /// Each response field is copied only when it is non-null, and collections also only when
        /// non-empty, so an empty list from the service leaves the model's earlier value in place.
        /// Collection and complex values go through the adapters with the current model value
        /// passed as the target. Every OriginalValue is assigned right after its Value, so it
        /// records the transformed result as the loaded baseline.
        /// </summary>
        protected virtual void FillModel(InitScopeManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) base.Model.MatchingResult.Value = CoreModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            if (resp.SearchCriteria != null) base.Model.SearchCriteria.Value = CoreModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
            if (resp.SearchCriteria != null) base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            if (resp.DisplayAdvancedParams != null) base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
            if (resp.DisplayAdvancedParams != null) base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            if (resp.SearchExecuted != null) base.Model.SearchExecuted.Value = resp.SearchExecuted;
            if (resp.SearchExecuted != null) base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            if (resp.PageNumber != null) base.Model.PageNumber.Value = resp.PageNumber;
            if (resp.PageNumber != null) base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            if (resp.StartIndex != null) base.Model.StartIndex.Value = resp.StartIndex;
            if (resp.StartIndex != null) base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            if (resp.EndIndex != null) base.Model.EndIndex.Value = resp.EndIndex;
            if (resp.EndIndex != null) base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            if (resp.CurrentPagingStyle != null) base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
            if (resp.CurrentPagingStyle != null) base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            if (resp.CustomSearchMode != null) base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
            if (resp.CustomSearchMode != null) base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            if (resp.SelectedFolder != null) base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
            if (resp.SelectedFolder != null) base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            // Runs last so the hook sees every field already loaded.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Creates fresh search parameters and fills them through FillQueryParameters, the same
        /// routine PerformSearch uses. The perspective name is the enum's ToString text, and the
        /// user code and screen code come from the controller's current context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitScopeManagementModelRequestMessage req)
        {
            req.InitialSearchParameters = new HorizontalLanguageSearchQueryParametersDataContract();
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            this.FillQueryParameters(req.InitialSearchParameters);

            // The init action name is set only for Index; for any other InitAction the request
            // keeps its default value.
            if (base.Model.InitAction == ScopeManagementInitActionEnum.Index) req.ControllerInitActionName = ScopeManagementInitActionEnum.Index.ToString();
        }



		/// <summary>
		/// Maps the stored paging style onto the main result grid: 0 selects Array and 1 selects
		/// JumpToPages. Any other value, including null, leaves the grid's current style unchanged.
		/// </summary>
		public virtual void SetGridState()
        {
            if (base.Model.CurrentPagingStyle.Value == 0)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Array);
            }
            else if (base.Model.CurrentPagingStyle.Value == 1)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.JumpToPages);
            }

            // The page is restored only when the model has a page number and the grid has an
            // active paginator. The page size is read from the DefaultGridPageSize app setting on
            // each call, and int.Parse throws if that setting is missing or not numeric. For
            // example, PageNumber 3 with the setting "20" shows page 3 with 20 rows per page.
            if (base.Model.PageNumber.Value != null && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }


		/// <summary>
		/// Same mapping as SetGridState, applied to the custom query grid. Both grids read the same
		/// model fields, so the stored page number and style carry over from one grid to the other.
		/// </summary>
		public virtual void SetCustomSearchGridState()
        {
            if (base.Model.CurrentPagingStyle.Value == 0)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Array);
            }
            else if (base.Model.CurrentPagingStyle.Value == 1)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.JumpToPages);
            }

            if (base.Model.PageNumber.Value != null && this._grdCustomQueryResultGrid.ActivePaginator != null)
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }



		/// <summary>
		/// Gives the four title spans new StringValueWrapper instances, so title text from an
		/// earlier search is not carried into the next render.
		/// </summary>
		public virtual void CleanUpTitleFields()
        {
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }



		/// <summary>
		/// Writes the title row cell and then the search friendly text straight to the response
		/// output, outside a view, in that order.
		/// </summary>
		public virtual void RenderTitleFields()
        {
            using (var wr = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(wr);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(wr);
            }
        }

        /// <summary>
        /// SearchExecuted is set to true before validation, so it is true even when validation
        /// fails and no service call is made. In that case result stays null and MatchingResult is
        /// not touched.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            base.Model.SearchExecuted.Value = true;

            // The service client is disposed when the using block ends, including when
            // HorizontalLanguageSearch throws.
            using (var addr = new AdministrationServiceClient())
            {
                CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> result = null;

                // The request carries the user context taken from the static STS UserContext, not
                // from this.CurrentUserContext.
                var req = new HorizontalLanguageSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                req.QueryParameters = new HorizontalLanguageSearchQueryParametersDataContract();
                this.FillQueryParameters(req.QueryParameters);

                // Only parameters that pass ValidateSearchParameters reach the service.
                if (this.ValidateSearchParameters(req.QueryParameters))
                {
                    var resp = addr.HorizontalLanguageSearch(req);
                    result = resp.QueryResult;

                    // When mantainPreviousValues is false, MatchingResult is replaced by a
                    // transform with a null target. When it is true, the current value is passed
                    // as the target and the adapter's return value is discarded, so the model
                    // changes only through what the adapter does to that existing object.
                    if (!mantainPreviousValues)
                    { base.Model.MatchingResult.Value = CoreModelsAdapter.Transform(null, result); }
                    else { CoreModelsAdapter.Transform(base.Model.MatchingResult.Value, result); }
                }
            }
        }
        #endregion
    }
}
