/*
 * Builds the service requests and grid state for an opportunity dossier management screen, and
 * renders its title elements straight into the HTTP response. PerformSearch fills a new
 * query-parameters contract through FillQueryParameters and checks it with
 * ValidateSearchParameters. It then calls the tendering service and either replaces
 * Model.MatchingResult or merges the results into it. PerformCustomSearch runs the selected
 * folder's stored query through the query builder service and writes the rows into
 * Model.CustomQueryResult. All methods share state through base.Model and the grid and span
 * element fields of this controller class.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.UI;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Factories;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Security.Interfaces;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.SOA.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Primitives;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.Archive.Client;
using AlneDex.Archive.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {
        #region Methods

        /// <summary>
        /// Meant to be overriden
        /// </summary>
        protected virtual void FillInitModelRequestMessage(
            AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierManagementModelRequestMessage req)
        {
            // The parameters contract has to exist before FillQueryParameters below writes into
            // it, because that call receives this instance rather than creating one.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract();
            // The perspective enum is sent by its member name, for example Favorite, not by its
            // numeric value.
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);

            // ControllerInitActionName is set only for the Index init action; for any other
            // InitAction it keeps whatever value the request message already holds.
            if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Sets default values, stuff to do before rendering grid (eg. paging, sorting, etc.).
        /// 
        /// This function is also prepared for extending - nothing specific is put here.
        /// </summary>
        public virtual void SetGridState()
        {
            // CurrentPagingStyle holds an int, so it is compared against the enum values cast to
            // int. A value matching neither NextPrevious nor Substitution leaves the grid's paging
            // style unchanged.
            if (base.Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious);
            }
            else if (base.Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Substitution)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Substitution);
            }

            // Both checks are required: PageNumber is nullable, and the grid may have no active
            // paginator. When both are present, the requested page is applied and the page size is
            // fixed at 10, whatever size the grid had before.
            if (base.Model.PageNumber.Value != null && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 10;
            }
            else
            {
                // This branch runs only when no page number is given or no paginator exists. In
                // the Favorite perspective it turns off the order-by display on every header
                // column, so the result grid shows no sort headers.
                if (base.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.Favorite)
                {
                    foreach (var hc in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                    {
                        hc.DisplayOrderBy = false;
                    }
                }
            }
        }

        public virtual void SetCustomSearchGridState()
        {
            // Applies the same paging-style and page-number rules as SetGridState, but to the
            // custom query grid. There is no Favorite-perspective handling of header columns here.
            if (base.Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious);
            }
            else if (base.Model.CurrentPagingStyle.Value == (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Substitution)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Substitution);
            }

            if (base.Model.PageNumber.Value != null && this._grdCustomQueryResultGrid.ActivePaginator != null)
            {
                // With PageNumber 3, the paginator moves to page 3 and shows 10 rows per page. A
                // null PageNumber leaves the paginator as it was.
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = 10;
            }
        }

        public virtual void CleanUpTitleFields()
        {
            // Each title span gets a fresh, empty wrapper, so a later RenderTitleFields call
            // outputs none of the text set on an earlier pass.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // The writer writes directly to the response output, so the title row is rendered
            // first, followed by the search friendly text, in that order.
            using (System.Web.UI.HtmlTextWriter wr = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(wr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(wr);
            }
        }

        /// <summary>
        /// Perform search call.
        /// 
        /// This function is used when back button is clicked or sorting is applied on the grid.
        /// </summary>
        /// <param name="mantainPreviousValues">When back button is clicked or sorting is applied on the grid, this parameter should be set to true.</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set before validation. It therefore stays true even when
            // validation fails and the method returns without searching.
            base.Model.SearchExecuted.Value = true;

            // The using block disposes the service client on every exit path, including the early
            // return after failed validation.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryResultSetDataContract> result = null;

                AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchRequestMessage req =
                new AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                req.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract();
                // The search request is built fresh from the current state through the same
                // FillQueryParameters used for the init request, so both requests share one
                // parameter-filling rule.
                FillQueryParameters(req.QueryParameters);

                // When validation fails, no service call is made and MatchingResult keeps its
                // previous value.
                if (!ValidateSearchParameters(req.QueryParameters))
                {
                    return;
                }

                AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchResponseMessage resp = svc.OpportunityDossierSearch(req);

                result = resp.QueryResult;

                // If mantainPreviousValues is false, Transform is given null and its return value
                // replaces MatchingResult. If it is true, the existing MatchingResult instance is
                // passed in to be updated, and the return value is ignored.
                if (mantainPreviousValues == false)
                {
                    base.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, result);
                }
                else
                {
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.MatchingResult.Value, result);
                }

            }
        }

        protected virtual void PerformCustomSearch()
        {
            // Reads SelectedFolder.Query through several .Value accesses, so a folder with a query
            // must already be selected. The result columns are stored on the model because they
            // are also passed to the service below.
            base.Model.CustomQueryColumns.Value = base.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient svc = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage msg = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                // The service receives the columns converted from the model form back into the
                // contract form.
                msg.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value);
                msg.QueryText = base.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                msg.HasPagingLogic = true;
                // StartIndex and EndIndex are nullable, and .Value.Value throws
                // InvalidOperationException when either one is null. Both must therefore be set on
                // the model before this method runs.
                msg.StartIndex = base.Model.StartIndex.Value.Value;
                msg.EndIndex = base.Model.EndIndex.Value.Value;

                // With HasPagingLogic set, the request carries the model's start and end indexes,
                // for example 0 and 9 for a first page of ten rows.
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage resp = svc.ExecuteQuery(msg);

                // The rows are transformed into the existing CustomQueryResult instance; nothing
                // is assigned back to the model property.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.QueryResult);
            }
        }

        protected virtual bool ValidateSearchModel()
        {
            // The check applies only when the configured minimum is above zero; otherwise the
            // method always returns true. Worked example with a minimum of 3: in advanced mode,
            // "ab" fails, but an absent search text passes because HasValue is false. In simple
            // mode, an absent text fails, "ab" fails and "abc" passes. Advanced mode therefore
            // allows an empty text box, while simple mode always needs at least the minimum number
            // of characters.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0
                && ((base.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && base.Model.SearchCriteria.Value.AllWords2Search.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
                        || (base.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false && (base.Model.SearchCriteria.Value.AllWords2Search.HasValue == false 
                        || base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
            {
                return false;
            }

            // Any other case is valid. This includes advanced mode with no free text, where other
            // criteria presumably carry the search.
            return true;
        }

        #endregion
    }
}
