/*
 * Copies the search page's model into the query contract for contract-notice searches, and renders
 * single parts of the page straight into the HTTP response. FillQueryParameters copies the
 * free-text words when present. It copies the detailed criteria only when a folder is selected or
 * advanced parameters are shown. It then sets the sort order and a result window that defaults to
 * 1 through 10. The refresh and write methods set model state, build the form once through
 * InitializeFieldsPartial, and render one or two controls into the response output.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// ContractNoticeManagementIFrameControllerGenerated class
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        #region "Methods"

        /// <summary>
        /// FillQueryParameters method
        /// </summary>
        /// <param name="queryPrms">queryPrms parameter</param>
        protected virtual void FillQueryParameters(ContractNoticePublicSearchQueryParametersDataContract queryPrms)
        {
            if((bool)Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Trimmed so that surrounding spaces typed into the search box do not reach the
                // query.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The criteria below are sent only if a folder is selected, or if
            // DisplayAdvancedParams holds a value whose inner value is true. Otherwise only the
            // free-text words, sort order and index window reach the query.
            if((bool)Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if(Model.SearchCriteria.Value.AuthorityName.HasValue)
                    queryPrms.AuthorityName = string.Format("%{0}%", Model.SearchCriteria.Value.AuthorityName.Value.Trim());
                if(Model.SearchCriteria.Value.Reference.HasValue)
                    queryPrms.Reference = string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
                if(Model.SearchCriteria.Value.Description.HasValue)
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                if(Model.SearchCriteria.Value.MainCategory.HasValue)
                    queryPrms.MainCategory = Model.SearchCriteria.Value.MainCategory.Value;
                if(Model.SearchCriteria.Value.CategorizationSystemCode.HasValue)
                    queryPrms.CategorizationSystemCode = string.Format("{0}", Model.SearchCriteria.Value.CategorizationSystemCode.Value.Trim());
                // Country, RequestStatus and the six date bounds are copied without a HasValue
                // check, so whatever their wrappers hold is passed as is.
                queryPrms.Country = Model.SearchCriteria.Value.Country.Value;
                if(Model.SearchCriteria.Value.Region.HasValue)
                    queryPrms.Region = string.Format("%{0}%", Model.SearchCriteria.Value.Region.Value.Trim());
                if(Model.SearchCriteria.Value.Regulation.HasValue)
                    queryPrms.Regulation = string.Format("%{0}%", Model.SearchCriteria.Value.Regulation.Value.Trim());
                if(Model.SearchCriteria.Value.RequestType.HasValue)
                    queryPrms.RequestType = string.Format("%{0}%", Model.SearchCriteria.Value.RequestType.Value.Trim());
                queryPrms.RequestStatus = Model.SearchCriteria.Value.RequestStatus.Value;
                if(Model.SearchCriteria.Value.ProcedureType.HasValue)
                    queryPrms.ProcedureType = string.Format("%{0}%", Model.SearchCriteria.Value.ProcedureType.Value.Trim());
                queryPrms.PublishDateFrom = Model.SearchCriteria.Value.PublishDateFrom.Value;
                queryPrms.PublishDateTo = Model.SearchCriteria.Value.PublishDateTo.Value;
                queryPrms.TendersDeadlineFrom = Model.SearchCriteria.Value.TendersDeadlineFrom.Value;
                queryPrms.TendersDeadlineTo = Model.SearchCriteria.Value.TendersDeadlineTo.Value;
                queryPrms.OpenDateFrom = Model.SearchCriteria.Value.OpenDateFrom.Value;
                queryPrms.OpenDateTo = Model.SearchCriteria.Value.OpenDateTo.Value;
            }
            // Sort order is copied whether or not the detailed criteria were applied.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            if (Model.StartIndex.HasValue)
            {
                // A present StartIndex wrapper whose inner value is empty sends null rather than
                // falling back to the default.
                queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)(Model.StartIndex.Value.Value) : (long?)null;
            }
            else
            {
                // 1 never equals default(int), which is 0, so this always assigns 1 when the model
                // has no StartIndex.
                queryPrms.StartIdx = 1 == default(int) ? (long?)null : (long?)1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)(Model.EndIndex.Value.Value) : (long?)null;
            }
            else
            {
                // Likewise always 10, giving a default window of rows 1 through 10.
                queryPrms.EndIdx = 10 == default(int) ? (long?)null : (long?)10;
            }
        }

        /// <summary>
        /// RefreshMatchingResultsGrid method
        /// </summary>
        /// <param name="pageNumber">pageNumber parameter</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Page number is stored before the form is initialized and grid state is set, so that
            // the grid is built for the requested page.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            // The title and grid are rendered in that order into the same response writer,
            // producing only this fragment instead of a full page.
            using(HtmlTextWriter responseTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(responseTextWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(responseTextWriter);
            }
        }

        /// <summary>
        /// RefreshCustomSearchGrid method
        /// </summary>
        /// <param name="pageNumber">pageNumber parameter</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            // SetCustomSearchGridState is used in place of SetGridState, and only the custom query
            // grid is written.
            SetCustomSearchGridState();
            using(HtmlTextWriter responseTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(responseTextWriter);
            }
        }

        /// <summary>
        /// ResetSearchWidget method
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The advanced-search flag must be set before rendering, or the widget would be drawn
            // with its previous state.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// UpdateSearchWidget method
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // Reads the inner value of DisplayAdvancedParams, so both the wrapper and its inner
            // value need to be filled.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// InitializeFieldsPartial method
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // Builds the form element tree only on first use, so repeated refresh calls reuse the
            // existing controls.
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// WriteFieldsPartial method
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using(HtmlTextWriter responseTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Needs the form field set beforehand, for example by InitializeFieldsPartial,
                // since it is dereferenced directly.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(responseTextWriter);
            }
        }

        /// <summary>
        /// WriteSearchWidget method
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using(HtmlTextWriter responseTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Writes only the search widget, whose ShowAdvancedSearch setting comes from the
                // last UpdateSearchWidget call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(responseTextWriter);
            }
        }
        #endregion
    }
}
