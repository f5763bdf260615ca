/*
 * Lazily builds two view elements of the weighting model management page: a link that switches the
 * result list's paging style, and a dynamic grid that shows custom query results. Each initializer
 * does its work only while its backing field is still null. It creates the element, ties it to
 * this controller and a parent element, and stores it in the field. Later steps then attach
 * triggers that read from that field. The link sends the current model and form state by Ajax GET
 * to ChangePagingStyle. The grid takes its columns and rows from the model and, when a result
 * exists, gets two paginators that post back to CustomQueryResultGridGoToPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.CommonDataModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// A generated Controller class for WeightingModelManagement
    /// </summary>
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementModel>
    {
        #region Methods that initialize view elements

        #region
        /// <summary>
        /// Initializes member variables for element: "lnkLinkChangePagingStyle"
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls reuse the first element, so argument values
            // copied from the model below are fixed at the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                string description = "Change paging style";
                // One wrapper instance is shared by the help text, title and text.
                var srcDescription = new StringValueWrapper(description);
                // _x refers to this controller, so assignments through it set the same fields as
                // assignments through this.
                WeightingModelManagementControllerGenerated _x = this;

                // The key passed here is the element Id below, prefixed with the area, module and
                // controller path.
                MVCViewLink element = new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                element.Controller = this;
                element.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";

                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return true; } );
                // The result list grid field is read at this moment, so if it has not been
                // initialized yet the link gets a null parent.
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList ;
                element.HelpText = srcDescription;
                element.Title = srcDescription;
                element.Text = srcDescription;
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });

                // The element is stored before the format check and the trigger wiring, because
                // both of those steps read it back through the field.
                _x._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = element;
                // This applies only to format-based text: each format value is serialized into
                // data-sentencevalues with an empty representation, and a value without content
                // becomes an empty string.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                   List<object> data4Serialization = new List<object>();
                   StringFormatValueWrapper fmt = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                   foreach(IValueWrapper<string> o in  fmt.Values)
                   {
                       data4Serialization.Add(new { representation = String.Empty, value = o.HasValue ? o.Value : string.Empty });
                   }
                   _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data4Serialization);
                 }


                // Clicking sends an Ajax GET that blocks the form. Values wrapped in
                // StringValueWrapper are model values turned into strings now. Form element
                // arguments are resolved through lambdas when the trigger runs.
                // displayAdvancedParams is a client-side jQuery expression sent without encoding.
                // orderParam reads SearchCriteria.Value, so the search criteria must be present
                // when this runs.
                _x._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick
                .Add(new MVCViewElementCallActionTrigger
                {
                AreaName = AREA_NAME, ControllerName = "WeightingModelManagement", ActionName = "ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => {return _txtAllWords2SearchAdvanced; } } },
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                    new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => {return _txtName; } } },
                    new MVCViewArgument() { Name = "isMainModel", Value = new MVCViewFormElementArgumentValue() { Element = () => {return _rdbgIsMainModel; } } }

                })
                });
                // This is called last, so it receives the link with its click trigger already
                // attached.
                GetServiceActionConfiguration(new[]{
                "WeightingModelManagement.ChangePagingStyle"},
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        #endregion
        #region
        /// <summary>
        /// Initializes member variables for element: "grdCustomQueryResultGrid"
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // This uses the same lazy pattern: later calls leave the existing grid and its
            // paginators untouched.
            if (_grdCustomQueryResultGrid == null)
            {
                string description = "";
                var srcDescription = new StringValueWrapper(description);
                WeightingModelManagementControllerGenerated _x = this;

                MVCViewDynamicGrid element = new MVCViewDynamicGrid("EvaluationManagement.Evaluation.WeightingModelManagement.grdCustomQueryResultGrid");
                element.Controller = this;
                element.Id = @"grdCustomQueryResultGrid";

                // ValueNode is a delegate, so the grid reads the model node when it is asked for
                // it, not at construction.
                element.ValueNode = () => { return this.Model.CustomQueryResult; };
                // Visibility is re-evaluated on every read and follows the custom search mode flag
                // in the model.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CustomSearchMode.Value.Value; } );
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 ;
                element.HelpText = srcDescription;
                element.Title = srcDescription;
                // Columns are copied into a list now, which requires CustomQueryColumns.Value to
                // be non-null.
                element.ColumnDefinitions = new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                // With no custom query result, the grid starts with an empty row list instead of
                // failing on a null source.
                element.RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value != null ? this.Model.CustomQueryResult.Value.Select(vn => vn.Value) : Enumerable.Empty<QueryResultRowModel>());


                // The grid must be stored before the paginators are built, because their
                // constructors receive it through this field.
                _x._grdCustomQueryResultGrid = element;
                // Without a result, the grid gets no paginators and no change-paging-style link.
                if (this.Model.CustomQueryResult.Value != null)
                {
                    // The numbered paginator is sized from the result's child node count and
                    // whether more child nodes exist.
                    MVCViewNumberedPaginatorGrid paginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    paginatorGrid.PostBackTrigger.ControllerName = "WeightingModelManagement";
                    // The postback carries the full set of view arguments, so paging keeps the
                    // current search state.
                    paginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(paginatorGrid);

                    // The gradual-bind paginator uses the same counts and posts to the same action
                    // as the numbered one.
                    MVCViewGradualBindPaginatorGrid gradualPaginatorGrid = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    gradualPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualPaginatorGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualPaginatorGrid.PostBackTrigger.ControllerName = "WeightingModelManagement";
                    gradualPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._grdCustomQueryResultGrid.Paginators.Add(gradualPaginatorGrid);

                    // Both paginators are registered, but the gradual-bind one is active at first.
                    this._grdCustomQueryResultGrid.ActivePaginator = gradualPaginatorGrid;

                    // The grid's own paging-style link is built by its separate initializer, and
                    // the grid then refers to the stored field.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    this._grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The node identifier is attached only to an enabled result node. ReferenceEquals
                // avoids any overloaded equality on the node type.
                if (!object.ReferenceEquals(this.Model.CustomQueryResult, null) && this.Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the result node and is named after the grid Id, which
                    // links the node to this grid.
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    id.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = id;
                }
            }
        }
        #endregion

        #endregion
    }
}
