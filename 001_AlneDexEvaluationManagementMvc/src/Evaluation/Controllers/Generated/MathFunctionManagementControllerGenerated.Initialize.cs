/*
 * Builds two view elements of the math-function management page the first time each is needed: the
 * change-paging-style link under the result-list grid, and the dynamic grid that shows custom
 * query results. Each initializer checks its backing field for null first, so the first call
 * creates the element and later calls keep it. Values read from base.Model at build time are fixed
 * into the element, while delegates and form-element arguments are read later. The link posts the
 * current search state to ChangePagingStyle by AJAX. The grid gets two paginators that post to
 * CustomQueryResultGridGoToPage, and its model node is tagged with the grid's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Confirmation;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.MenuProvider;
using Fenlalio.CommonLibrary.MvcBase.Env;
using Fenlalio.CommonLibrary.MvcLib.PageBanners;
using Fenlalio.CommonLibrary.Db.DataTransformations;
using Fenlalio.CommonLibrary.Db.Querybuilder.Querybuilder;
using Fenlalio.CommonLibrary.Db.Querybuilder.QuerybuilderV2.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Layout.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.ServiceAccess.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.GeneratedHelpers;
using AlneDex.EvaluationManagement.Mvc.Layout;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated:EvaluationManagementManagementControllerBase<MathFunctionManagementModel>

    {
    #region Constructors
    #endregion Constructors

    #region Initialize
        /// <summary>
        /// Creates the result-list link that posts the page's search and paging state to the
        /// ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The argument values below are captured once, on the first call, because later calls
            // skip the whole block.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper backs HelpText, Title and Text, so the tooltip, title and visible
                // label always show the same text.
                var helpTextChangePagingStyle = new StringValueWrapper(@"Change paging style");
                // ParentElement copies the result-list grid field's current value, so that grid
                // must be created before this runs or the link keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") 
                { 
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
            		HelpText=helpTextChangePagingStyle,
            		Title=helpTextChangePagingStyle,
            		Text=helpTextChangePagingStyle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // When the text is a format wrapper, its format values are sent to the client as a
                // JSON list in the data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var formatVal in val.Values)
                    {
                        // Each entry has an empty Value, and its Text is the format value or
                        // String.Empty when HasValue is false. For example, two values, one of
                        // them unset, give two entries whose Text is that value and "".
                        values.Add(new { Value = "", Text = formatVal.HasValue ? formatVal.Value : String.Empty });
                    }

                    // The list is serialized in a form that is fit for an HTML attribute rather
                    // than as raw JSON.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "MathFunctionManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                {

                                    new MVCViewArgument()
                {
                    // Model-based arguments are turned into strings with ToString now, so they
                    // hold the state from initialization time. The three form-element arguments
                    // are lambdas, so they read the inputs' values when the trigger runs.
                    // displayAdvancedParams is a jQuery expression that the browser evaluates, and
                    // AvoidEncode keeps it unescaped. orderParam casts SearchCriteria and its
                    // Value, and either cast throws InvalidCastException if the runtime type
                    // differs.
                    Name = "perspective",
                    Value = new StringValueWrapper( base.Model.CurrentPerspective .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper( base.Model.InitAction .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
                },
                    new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper( base.Model.PageNumber .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper( base.Model.StartIndex .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper( base.Model.EndIndex .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper( base.Model.CurrentPagingStyle .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true  },
					AvoidEncode = true
                },
                    new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper( ((MathFunctionSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.SearchCriteria).Value).OrderParam .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper( base.Model.SearchExecuted .ToString())
                },
                    new MVCViewArgument()
                {
                    Name = "label",
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtLabel }
                },
                    new MVCViewArgument()
                {
                    Name = "templateSharingType",
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _selTemplateSharingType }
                }})});

                // Runs after the OnClick trigger is added, so the link is handed over complete
                // under its single action key.
                GetServiceActionConfiguration(new List<string> { "MathFunctionManagement.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);

            }
        }


        /// <summary>
        /// Creates the grid for custom query results. The grid is shown only in custom search mode,
        /// and its paging is set up only when there are result rows.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Created once; later calls return without rebuilding the columns, rows or paginators.
            if (_grdCustomQueryResultGrid == null)
            {
                // The empty help text is shared by HelpText and Title.
                var helpText = new StringValueWrapper(@"");
                // ValueNode and IsVisible are delegates evaluated when used, but ColumnDefinitions
                // and RowData are built here by unwrapping each node's Value. When
                // CustomQueryResult.Value is null, RowData falls back to an empty sequence.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("EvaluationManagement.Evaluation.MathFunctionManagement.grdCustomQueryResultGrid")
                { 
                    Controller = this,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => base.Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
            		HelpText=helpText,
            		Title=helpText,ColumnDefinitions=new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(base.Model.CustomQueryColumns.Value.Select(vn => vn.Value)),RowData=new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(base.Model.CustomQueryResult.Value == null ? Enumerable.Empty<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>() : base.Model.CustomQueryResult.Value.Select(vn => vn.Value))};
                // With no result value, the grid gets no paginators and no change-paging-style
                // button.
                if (base.Model.CustomQueryResult.Value != null)
                {
                    // Both paginators take the same ChildNodesCount and HasMoreChildNodes and post
                    // to the same action. Each one gets its own trigger and its own call to
                    // GetAllMvcViewArguments.
                    var customQueryResultPaginator = new MVCViewNumberedPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    customQueryResultPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    customQueryResultPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    customQueryResultPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    customQueryResultPaginator.PostBackTrigger.ControllerName = "MathFunctionManagement";
                    customQueryResultPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(customQueryResultPaginator);

                    MVCViewGradualBindPaginatorGrid gradualBindCustomQueryResultPaginator = new MVCViewGradualBindPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindCustomQueryResultPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindCustomQueryResultPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindCustomQueryResultPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindCustomQueryResultPaginator.PostBackTrigger.ControllerName = "MathFunctionManagement";
                    gradualBindCustomQueryResultPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindCustomQueryResultPaginator);

                    // The gradual-bind paginator is made active after both are registered, so the
                    // numbered one stays in Paginators but is not the default.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindCustomQueryResultPaginator;

                    // This must run before the next line, which reads the link field that this
                    // initializer fills.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // The node identifier named after the grid's Id ties the model node to this grid.
                // It is skipped when the node is null or disabled.
                if (!object.ReferenceEquals(base.Model.CustomQueryResult, null) && base.Model.CustomQueryResult.IsEnabled)
                {
                    var customQueryResultNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
                    customQueryResultNodeIdentifier.Name = "grdCustomQueryResultGrid";
                    base.Model.CustomQueryResult.NodeId = customQueryResultNodeIdentifier;
                }
            }
        }


    #endregion Initialize
    }
}
