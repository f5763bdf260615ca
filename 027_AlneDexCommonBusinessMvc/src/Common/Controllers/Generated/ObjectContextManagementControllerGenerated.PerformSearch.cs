/*
 * Runs searches for object contexts and renders parts of the management page straight into the
 * HTTP response. PerformSearch fills a request from the model's search criteria, calls the common
 * service only when ValidateSearchParameters accepts it, and stores the mapped rows in
 * Model.MatchingResult. PerformCustomSearch runs the selected folder's stored query through the
 * querybuilder service with the model's paging indices. The Refresh and Write methods share the
 * controller's element fields and Model: the refresh methods set the page number, make sure the
 * form tree exists and set grid state before rendering.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.ValidationRule;
using Fenlalio.CommonLibrary.CommonService;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ValidationRule;
using Fenlalio.CommonLibrary.MvcLib.DataSynchronization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
using Fenlalio.CommonLibrary.MvcLib.EventHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Sorters;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Transformers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModelDialog;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.CommonService;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
using Fenlalio.CommonLibrary.MvcLib.DataSynchronization;
using Fenlalio.CommonLibrary.MvcLib.EventHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Sorters;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Transformers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ValidationRule;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModelDialog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
using Fenlalio.CommonLibrary.MvcLib.DataSynchronization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModelDialog;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.EventHelpers;
using Fenlalio.CommonLibrary.MvcLib.ValidationRule;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Transformers;
using Fenlalio.CommonLibrary.MvcLib.Sorters;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    // Mark the rendering controller as abstract since serves as a base element, and not as a standalone controller.
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementModel>
    {
		
        /// <summary>
        /// When mantainPreviousValues is true, the current MatchingResult is handed to the adapter
        /// together with the new rows; when false, the adapter starts from null. If validation
        /// rejects the parameters, no service call is made and MatchingResult keeps its old value.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so the flag is true even when the search is rejected and
            // nothing is fetched.
            Model.SearchExecuted.Value = true;

            using (CommonServiceClient commonSrvcClient = new CommonServiceClient())
            {
                CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> currentQryResult = null;
                MetaObjectContextSearchRequestMessage msgSrch = new MetaObjectContextSearchRequestMessage(UserContext.CurrentUserContext);
                
                msgSrch.QueryParameters = new MetaObjectContextSearchQueryParametersDataContract();                
                // The parameters contract starts empty and is filled only from Model here, so
                // overriding FillQueryParameters changes what the service receives.
                FillQueryParameters(msgSrch.QueryParameters);

                if (ValidateSearchParameters(msgSrch.QueryParameters))
                {
                    MetaObjectContextSearchResponseMessage srchResult = commonSrvcClient.MetaObjectContextSearch(msgSrch);
                    
                    currentQryResult = srchResult.QueryResult;

                    // Passing null means the result holds only the rows of this call, for example
                    // a fresh search; passing the old value lets the adapter work from what is
                    // already shown, for example when more pages are loaded.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = CommonModelsAdapter.Transform(null, currentQryResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = CommonModelsAdapter.Transform(Model.MatchingResult.Value, currentQryResult);
                    }
                }
            }
        }
        /// <summary>
        /// Needs SelectedFolder and its Query to be set, and StartIndex and EndIndex to hold
        /// values, since all of them are read through .Value with no checks. Unlike
        /// FillQueryParameters, there is no fallback to a default page size here.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The columns are stored on the model first and then read back for the request, so the
            // request and the model hold the same column list.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient querybuilderSrvcClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage msgSrch = new ExecuteQueryRequestMessage(this.CurrentUserContext);

                msgSrch.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                msgSrch.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // The paging flag goes with the indices taken as they are from the model.
                msgSrch.HasPagingLogic = true;
                msgSrch.StartIndex = this.Model.StartIndex.Value.Value;
                msgSrch.EndIndex = this.Model.EndIndex.Value.Value;
                
                ExecuteQueryResponseMessage srchResult = querybuilderSrvcClient.ExecuteQuery(msgSrch);

                // Nothing is assigned to the model here; the existing CustomQueryResult value is
                // passed to the adapter together with the service result.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, srchResult.QueryResult);
            }
        }

        /// <summary>
        /// Returns false only when a positive SimpleSearchMinCharacters is configured and the free
        /// text is too short. Because &amp;&amp; binds tighter than ||, there are two failing
        /// cases: advanced mode with text shorter than the minimum, or simple mode with no text or
        /// short text. With a minimum of 3, simple mode with "ab" fails and advanced mode with no
        /// text passes. Length is measured before trimming, so "  a " (length 4) passes even though
        /// FillQueryParameters sends "a".
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters || ((!Model.DisplayAdvancedParams.Value.GetValueOrDefault()) && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual void FillQueryParameters(MetaObjectContextSearchQueryParametersDataContract queryPrms)
        {
            // The free text is only trimmed and is not wrapped in wildcards like the fields below.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }


            // Name, FieldName and ObjectClassName are sent only when a folder is selected or
            // advanced parameters are explicitly on. Otherwise they are ignored even if the user
            // filled them.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // The trimmed value is surrounded by % signs, so " abc " becomes "%abc%" and
                    // matches names that contain abc.
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (Model.SearchCriteria.Value.FieldName.HasValue)
                {
                    queryPrms.FieldName = string.Format("%{0}%", Model.SearchCriteria.Value.FieldName.Value.Trim());
                }
                if (Model.SearchCriteria.Value.ObjectClassName.HasValue)
                {
                    queryPrms.ObjectClassName = string.Format("%{0}%", Model.SearchCriteria.Value.ObjectClassName.Value.Trim());
                }
            }

            // The order parameter is copied as is, including a null value.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // Only the Active and Inactive perspectives set State; any other perspective leaves
            // State at whatever the new contract holds.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementPerspectiveEnum.Active:
                    queryPrms.State = BaseStateDataContract.Active;
                    break;
                case AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.Inactive;
                    break;
            }

            // The default of 1 applies only when StartIndex has no value at all. If it has a value
            // whose inner number is null, StartIdx is sent as null rather than 1.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value != null ? (long?)Model.StartIndex.Value.Value : null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value != null ? (long?)Model.EndIndex.Value.Value : null;
            }
            else
            {
                // With no EndIndex, the page size comes from the DefaultGridPageSize app setting.
                // If it is "20" and neither index is set, the request asks for StartIdx 1 and
                // EndIdx 20. Int32.Parse throws if the setting is missing or not a number.
                queryPrms.EndIdx = (long?)Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }


        }

        /// <summary>
        /// The order matters: the page number is stored before grid state is set, and
        /// InitializeFieldsPartial runs first so the form's element fields exist before their state
        /// is set and they are rendered.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();

            // The writer wraps the response output, so the markup goes straight into the response
            // body.
            using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title span and the grid are written one after the other into the same
                // output, the title first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(hw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(hw);
            }
        }
        /// <summary>
        /// Works like RefreshMatchingResultsGrid, but sets the custom search grid state and renders
        /// only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();

            using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(hw);
            }
        }
        /// <summary>
        /// The widget is updated before it is written, so the markup reflects the current
        /// advanced-search setting.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        public virtual void UpdateSearchWidget()
        {
            #region Widget Value

            // DisplayAdvancedParams must hold a value here, because its nullable Value is read
            // directly, unlike in ValidateSearchModel where GetValueOrDefault treats a missing
            // value as false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            #endregion
        }
		
        /// <summary>
        /// A null form field is the marker that the element tree is not built yet, so the tree is
        /// built at most once per controller instance and later calls reuse it.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// Renders the whole form without calling InitializeFieldsPartial first, so the form
        /// element must already be built.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {

            using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(hw);
            }
        }
        /// <summary>
        /// Renders only the search widget, with whatever ShowAdvancedSearch it currently holds.
        /// Call UpdateSearchWidget first to refresh that value from the model.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter hw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(hw);
            }
        }
		
		
	}
}
