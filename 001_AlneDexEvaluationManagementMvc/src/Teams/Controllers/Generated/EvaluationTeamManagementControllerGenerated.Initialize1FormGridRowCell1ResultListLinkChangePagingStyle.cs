/*
 * Lazily builds two view elements for the team management screen: a "Change paging style" link
 * inside the result list grid, and a dynamic grid that shows custom query results. Each Initialize
 * method builds its element only when the backing field is still null, so later calls reuse the
 * element made by the first call. Clicking the link posts via AJAX to ChangePagingStyle with
 * arguments built from model values taken at build time, plus the live values of two text boxes.
 * The custom grid gets a numbered paginator and a gradual-bind paginator, both posting to
 * CustomQueryResultGridGoToPage, with gradual-bind active. Paginators and the paging-style button
 * are only set up when Model.CustomQueryResult.Value is non-null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notification;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.MetadataAttributes;
using Fenlalio.CommonLibrary.Common.Enumerations.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    /// <summary>
    /// Controller for Evaluation Manager.
    /// </summary>
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel>
    {          
        #region Fields



        #endregion Fields

        #region Properties



        #endregion Properties

        #region Methods
       
        /// <summary>
        /// Builds the result list's paging-style link once and wires its click trigger; the link is
        /// parented to the _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
        /// field, which is read as it stands at this moment.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // This null check makes the method idempotent: a second call leaves the existing link,
            // its attributes and its OnClick list untouched, so no duplicate triggers are added.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and link text, so all three show
                // the same "Change paging style" caption.
                var txtElementTitle = new StringValueWrapper(@"Change paging style");

                // The constructor key is the Id prefixed with
                // "EvaluationManagement.Teams.EvaluationTeamManagement.", matching the key pattern
                // used for the custom query grid below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this as MVCControllerBase,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = txtElementTitle,
                    Title = txtElementTitle,
                    Text = txtElementTitle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
    };
                // This branch only runs when Text is a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above, the attribute is written only if that type is
                // one.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text;
                    // Each format value becomes an object with an empty Text and its Value; a
                    // value whose HasValue is false is written as an empty string, so the list
                    // keeps one entry per value in order.
                    foreach(IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                           Text = string.Empty,
                           Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
        });
                    }
                    
                    // The collected list is serialized into the data-sentencevalues HTML attribute
                    // for the page to read.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger uses AJAX with a POST and blocks the form while the request runs.
                // Arguments wrapped in StringValueWrapper hold strings made from the model when
                // this runs, so they stay fixed for the life of the link. allWords2Search and name
                // instead point at form elements through lambdas, so those fields are looked up
                // only when the arguments are used. displayAdvancedParams is a literal jQuery
                // expression that reports whether #trAdvancedSearchParams is visible. Building
                // orderParam reads Model.SearchCriteria.Value, so that value must be non-null
                // here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                     AreaName = AREA_NAME,
                     ControllerName =  "EvaluationTeamManagement",
                     ActionName = "ChangePagingStyle",
                     UseAjax = true,
                     BlockForm = true,
                     Method = HttpVerbs.Post,
                     Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                        Name = "perspective",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "initAction",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                                     },
                                     new MVCViewArgument
                                     {
                                         Name = "allWords2Search",
                                         Value = new MVCViewFormElementArgumentValue
                                         {
                                             Element = () => _txtAllWords2SearchAdvanced
                                         }
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "pageNumber",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "startIndex",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "endIndex",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "currentPagingStyle",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "displayAdvancedParams",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                         {
                                            AvoidCommas = true
                                         },
                                         AvoidEncode = true
},
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "orderParam",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "searchExecuted",
                                         Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                                     },
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                     {
                                         Name = "name",
                                         Value = new MVCViewFormElementArgumentValue
                                         {
                                             Element = () => _txtName
                                         }
                                     })
                });

                // Passes the single action key "EvaluationTeamManagement.ChangePagingStyle"
                // together with the link just built.
                GetServiceActionConfiguration(new List<string>()
                {
                     "EvaluationTeamManagement.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the custom query result grid once. Visibility is read through a delegate each
        /// time, while columns and rows are built from the model when this runs.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            // Like the link above, the grid is built only on the first call, so its paginators are
            // added once.
            if (_grdCustomQueryResultGrid == null)
            {                
                // An empty title wrapper is shared by HelpText and Title.
                var theTitle = new StringValueWrapper(@"");
                // IsVisible reads Model.CustomSearchMode.Value.Value on each evaluation, so the
                // grid follows the current search mode. ColumnDefinitions require
                // Model.CustomQueryColumns.Value to be non-null, while RowData falls back to an
                // empty sequence when the result value is null.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("EvaluationManagement.Teams.EvaluationTeamManagement.grdCustomQueryResultGrid")
                {
                    Controller = this as MVCControllerBase,
                    Id = "grdCustomQueryResultGrid",
                    ValueNode = () => Model.CustomQueryResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = theTitle, 
                    Title = theTitle,
                    ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)),  
                    RowData = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowModel>(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value))
               }; 
                
                // RowData above is empty when Model.CustomQueryResult.Value is null, and this
                // check guards the paginator setup. When Value is null the grid
                // gets no paginators, no active paginator and no paging-style link.
                if(Model.CustomQueryResult.Value != null)
                {
                    // The numbered paginator is sized from the result node's ChildNodesCount and
                    // HasMoreChildNodes.
                    MVCViewNumberedPaginatorGrid paginatorGrid = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,
                                                                                               Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    // Each paginator gets its own post-back trigger instance, although both target
                    // the same action and controller.
                    paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid.PostBackTrigger.ActionName = @"CustomQueryResultGridGoToPage";
                    paginatorGrid.PostBackTrigger.ControllerName = "EvaluationTeamManagement";
                    // GetAllMvcViewArguments is called once per paginator, so each trigger holds
                    // the collection returned by its own call.
                    paginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(paginatorGrid);
                    
                    // The gradual-bind paginator uses the same count and has-more values as the
                    // numbered one.
                    MVCViewGradualBindPaginatorGrid infiniteScrollPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount,
                                                                                               Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid);
                    infiniteScrollPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    infiniteScrollPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    infiniteScrollPaginatorGrid.PostBackTrigger.ActionName = @"CustomQueryResultGridGoToPage";
                    infiniteScrollPaginatorGrid.PostBackTrigger.ControllerName = "EvaluationTeamManagement";
                    infiniteScrollPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(infiniteScrollPaginatorGrid);
                    
                    // The gradual-bind paginator starts active, leaving the numbered one as the
                    // other choice in the Paginators list.
                    _grdCustomQueryResultGrid.ActivePaginator = infiniteScrollPaginatorGrid;
                    
                    // This call runs before the next line reads
                    // _grdCustomQueryResultGridLnkLinkChangePagingStyle, so the grid is handed
                    // whatever link that call leaves in the field.
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }

                // Only a present, enabled result node gets an identifier attached.
                if(Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
                {                   
                   // The identifier wraps the result node itself and is named after the grid Id
                   // "grdCustomQueryResultGrid", tying the node to this grid.
                   MVCViewElementNodeIdentifier resultListIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                   resultListIdentifier.Name = "grdCustomQueryResultGrid";                   
                   // Assigning NodeId replaces any identifier the node held before.
                   Model.CustomQueryResult.NodeId = resultListIdentifier;
                }
            }
        }
      
        #endregion Methods
    }
}
