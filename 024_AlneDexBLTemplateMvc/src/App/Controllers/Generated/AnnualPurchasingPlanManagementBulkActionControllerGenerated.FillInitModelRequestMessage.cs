/*
 * Builds the request and model state for a page that searches annual purchasing plans and runs one
 * service call over several selected plans. The methods share this.Model and the page's control
 * fields. Model values drive the grid's paging, the search widget and the search check, and the
 * widget and title spans are written straight into the HTTP response output. A run over the
 * selection calls the service delegate, clears the selection, searches again and refreshes the
 * grid and message panel.
 */
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.MetaModelsMvcVersion;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.MetaModelsServiceVersion;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExpressionEvaluator;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.Validation;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.ValueTypes;
using Fenlalio.CommonLibrary.MetaModels.ValueTypes.DataTypes;
using Fenlalio.CommonLibrary.MetaModels.ValueTypes.DataTypes.Enums;
using Fenlalio.CommonLibrary.MetaModels.ValueTypes.DataTypes.Primitive;
using Fenlalio.CommonLibrary.MetaModels.ValueTypes.DataTypes.Primitive.Numeric.Decimal;
using Fenlalio.CommonLibrary.MetaModels.ValueTypes.Variables;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Html;
using Fenlalio.CommonLibrary.MvcBase.UpFields;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Manipulative;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.App;
using Fenlalio.CommonLibrary.Services.Contracts.App.GenericModel;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.ValueTypes;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.ValueTypes.Variables;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Tools;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
    {
        protected virtual void FillInitModelRequestMessage(InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage req)
        {
            // A fresh parameters object is attached to the request before FillQueryParameters, so
            // that call fills this object and not one left from earlier.
            req.InitialSearchParameters = new AnnualPurchasingPlanSearchQueryParametersDataContract();
            var perspective = this.Model.CurrentPerspective;
            this.FillQueryParameters(req.InitialSearchParameters);
        }      

        /// <summary>
        /// Resets four of the title spans to empty text wrappers; SpnGridTitle and the search
        /// result text span keep whatever text they already hold.
        /// </summary>
        protected void SetUpGridTitle()
        {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Maps the model's paging style onto the grid: 0 selects Normal and 1 selects Advanced. No
        /// value or any other number leaves the grid's current style unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
            var gridStlye0 = 0;
            // A null Value compares unequal to 0, so a missing style never selects Normal here.
            if ((this.Model.CurrentPagingStyle.Value == gridStlye0) && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Normal);
            }
            else
            {
                var gridStlye1 = 1;
                if ((this.Model.CurrentPagingStyle.Value == gridStlye1) && this.Model.CurrentPagingStyle.Value.HasValue)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Advanced);
                }
            }
            // The page is set only when the model has a page number and the grid already has an
            // active paginator; otherwise the paginator keeps its own page and size.
            if (this.Model.PageNumber.Value.HasValue && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number, so the setting must be present for paging to work.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Update runs before write so the rendered widget shows the current DisplayAdvancedParams
        /// choice and not the previous one.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // Reading .Value.Value throws when DisplayAdvancedParams holds no value, so it must be
            // set first, for example by SetCommonDefaultModelValues.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // Renders into the response output itself instead of returning a view, so the markup
            // is sent as part of this request's body.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The order of these Render calls is the order of the spans in the output.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }

        /// <summary>
        /// Fills only values that are missing and keeps any already set. With DefaultGridPageSize
        /// 20, an empty model gets DisplayAdvancedParams false, StartIndex 1, EndIndex 20 and
        /// PageNumber 0.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if ((!this.Model.DisplayAdvancedParams.HasValue))
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ((!this.Model.StartIndex.HasValue))
            {
                this.Model.StartIndex.Value = 1;
            }
            if ((!this.Model.EndIndex.HasValue))
            {
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((!this.Model.PageNumber.Value.HasValue))
            {
                this.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// The delegate receives the service client and the selected plan ids, and the client is
        /// disposed once it returns. Both branches return an EmptyResult, so all visible feedback
        /// comes from the refresh calls.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult InvokeMultipleAnnualPurchasingPlanService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (this.Model.AnnualPurchasingPlansSelected.HasValue)
            {
                NodeBase<AnnualPurchasingPlanSearchQueryResultSetModelValueNode> lastItems;
                CustomList<Int64> selectedItems;
                this.GetSelectedAnnualPurchasingPlans(out selectedItems, out lastItems);
                using (AppServiceClient client = new AppServiceClient())
                {
                    del(client, selectedItems);
                }
                // The selection is cleared and the paging window is set to null before the search
                // runs again, so the rerun does not keep the old selection or indices.
                this.Model.AnnualPurchasingPlansSelected.Value.ClearChildNodes();
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.PerformSearch(false);
                // The grid is refreshed from index 0 and the success message is shown only after
                // the delegate has returned without throwing.
                this.RefreshMatchingResultsGrid(0);
                this.RefreshMessagePanel(MessageType.Success, successMsg);
            }
            else
            {
                // If nothing is selected, the service is never called and only the warning message
                // is shown.
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Returns false when the search text is too short. A minimum of zero or less turns the
        /// check off and the method returns true.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                bool? advanced = this.Model.DisplayAdvancedParams.Value;
                // In advanced mode, empty text passes and only text that is present but too short
                // fails. In simple mode, which includes a null flag, missing text also fails. With
                // a minimum of 3: advanced with "ab" gives false, advanced with no text gives
                // true, simple with no text gives false, and simple with "abc" gives true.
                if ((advanced.GetValueOrDefault()
                      && this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                      && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                    || (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                      && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                          || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
