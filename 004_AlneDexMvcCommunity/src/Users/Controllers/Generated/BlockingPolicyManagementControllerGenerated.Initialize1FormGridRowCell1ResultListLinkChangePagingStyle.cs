/*
 * Lazily builds two view elements of the blocking policy management screen: the link that switches
 * the result list's paging style, and the dynamic grid that shows custom query results. Each
 * initializer does its work only while its backing field is still null, so later calls keep the
 * element built the first time. The link gets a click trigger that calls the ChangePagingStyle
 * action by Ajax GET, carrying model state and live form field values as arguments. The grid takes
 * its columns and rows from the model and gets a numbered and a gradual-bind paginator that both
 * post back to CustomQueryResultGridGoToPage. When the result node is enabled, the grid also tags
 * that model node with the grid's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Diagnostics.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.CommonLibrary.Common.Comparers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Creates the paging-style link once, under the result list element, and wires its click
        /// to the ChangePagingStyle action; a second call finds the field set and does nothing.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
//+:cnd:noEmit
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption always show the same string.
                var changePagingStyleTextWrapper = new StringValueWrapper(@"Change paging style");                
                // The first constructor argument is the area-qualified form of the Id below.
                // IsVisible is a delegate that always yields true, and OpenInNewWindow always
                // yields false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                    {
                        Controller = this , 
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle" , 
                        IsVisible = new DelegateValueWrapper<bool?>(() => true) , 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList , 
                        HelpText = changePagingStyleTextWrapper , 
                        Title = changePagingStyleTextWrapper , 
                        Text = changePagingStyleTextWrapper , 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };
                #region Form the sentence pattern with replaceable values if necessary
                // The test runs on whatever wrapper Text holds; only a StringFormatValueWrapper
                // has replaceable values to expose to the client.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty wrapper and a cached value,
                    // so the list holds one entry per format value, in the wrapper's order.
                    var sentence = new List<object>();
                    var castResult = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // A value without HasValue is stored as an empty string rather than null. For
                    // example, two values where only the first is set give cached values of that
                    // first value and "".
                    foreach (var valueWrapper in castResult.Values)
                    {
                        sentence.Add(new
                        {
                            wrapper = string.Empty,
                            cachedvalue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });
                    }

                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // in the data-sentencevalues attribute, so the page can read the sentence
                    // values from the link's markup.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }
                #endregion

                // BlockForm is set alongside UseAjax, and the trigger calls the action with
                // HttpVerbs.Get. Form-element arguments hold lambdas over the fields, so each
                // field is read when the argument value is taken, not when the trigger is built.
                // The displayAdvancedParams argument is a literal jQuery expression that checks
                // whether the advanced search row is visible, and AvoidEncode is set on it.
                var elementTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME , 
                        ControllerName = @"BlockingPolicyManagement" , 
                        ActionName = @"ChangePagingStyle" , 
                        UseAjax = true , 
                        BlockForm = true , 
                        Method = HttpVerbs.Get , 
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument() {
                                // Model values are turned into strings by appending "", which
                                // yields "" for a null value instead of throwing. For example, a
                                // PageNumber of 3 is sent as "3" and a null CurrentPerspective as
                                // an empty string.
                                Name = @"perspective" ,
                                Value = new StringValueWrapper(Model.CurrentPerspective + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"initAction" ,
                                Value = new StringValueWrapper(Model.InitAction + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"allWords2Search" ,
                                Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtAllWords2SearchAdvanced
                                        }
                            } , 
                            new MVCViewArgument() {
                                Name = @"pageNumber" ,
                                Value = new StringValueWrapper(Model.PageNumber + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"startIndex" ,
                                Value = new StringValueWrapper(Model.StartIndex + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"endIndex" ,
                                Value = new StringValueWrapper(Model.EndIndex + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"currentPagingStyle" ,
                                Value = new StringValueWrapper(Model.CurrentPagingStyle + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"displayAdvancedParams" ,
                                Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } ,
                                AvoidEncode = true
                            } , 
                            new MVCViewArgument() {
                                Name = @"orderParam" ,
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"searchExecuted" ,
                                Value = new StringValueWrapper(Model.SearchExecuted + "")
                            } , 
                            new MVCViewArgument() {
                                Name = @"policyName" ,
                                Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtPolicyName
                                        }
                            } , 
                            new MVCViewArgument() {
                                Name = @"company" ,
                                Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _hdnCompanyHidden
                                        }
                            } , 
                            new MVCViewArgument() {
                                Name = @"companyText" ,
                                Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _txtCompanyText
                                        }
                            } , 
                            new MVCViewArgument() {
                                Name = @"state" ,
                                Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => _selState
                                        }
                            }
                        }
                    };
                // Adding to OnClick is what binds the trigger to the link; without this step the
                // link renders but calls nothing.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(elementTrigger);
                // Runs after the trigger is attached, passing the key
                // BlockingPolicyManagement.ChangePagingStyle together with the link.
                GetServiceActionConfiguration(new[] {@"BlockingPolicyManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
//-:cnd:noEmit
        }
        /// <summary>
        /// Creates the custom query result grid once, places it in the same cell as the result
        /// list, and adds paging and a node identifier when the model data allows.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
//+:cnd:noEmit
            if (_grdCustomQueryResultGrid == null)
            {
                // An empty-string wrapper shared by HelpText and Title, so the grid itself has no
                // tooltip or title text.
                var emptyTextWrapperOverColumnConfig = new StringValueWrapper(String.Empty);
                // ValueNode and IsVisible are delegates, so the grid's data source and visibility
                // follow the model each time they are read. ColumnDefinitions and RowData are
                // built here from the node values of the custom query columns and results.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Users.BlockingPolicyManagement.grdCustomQueryResultGrid")
                    {
                        Controller = this , 
                        Id = @"grdCustomQueryResultGrid" , 
                        ValueNode = () => Model.CustomQueryResult , 
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value.Value) , 
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 , 
                        HelpText = emptyTextWrapperOverColumnConfig , 
                        Title = emptyTextWrapperOverColumnConfig , 
                        ColumnDefinitions = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(Model.CustomQueryColumns.Value.Select(vn => vn.Value)) , 
                        RowData = new CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(Model.CustomQueryResult.Value.Select(vn => vn.Value))
                    };
                #region Pagination configuration
                // Paginators are only added when the result node holds a value, because each
                // paginator is created from its ChildNodesCount and HasMoreChildNodes.
                if (Model.CustomQueryResult.Value != null)
                {
                    //+:cnd:noEmit
                    var gridNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount , Model.CustomQueryResult.Value.HasMoreChildNodes , _grdCustomQueryResultGrid);
                    // Each paginator gets its own postback trigger that calls the
                    // CustomQueryResultGridGoToPage action of this controller in this area.
                    gridNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gridNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gridNumberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gridNumberedPaginator.PostBackTrigger.ControllerName = "BlockingPolicyManagement";
                    // GetAllMvcViewArguments is called once per paginator, so each trigger
                    // receives its own argument collection.
                    gridNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gridNumberedPaginator);
                    //+:cnd:noEmit
                    var gridGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.CustomQueryResult.Value.ChildNodesCount , Model.CustomQueryResult.Value.HasMoreChildNodes , _grdCustomQueryResultGrid);
                    // The gradual-bind paginator uses the same counts and the same action as the
                    // numbered one. It is the one made active just below, so the grid starts in
                    // gradual-bind mode.
                    gridGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gridGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gridGradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gridGradualBindPaginator.PostBackTrigger.ControllerName = "BlockingPolicyManagement";
                    gridGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gridGradualBindPaginator);
                    //-:cnd:noEmit
                    _grdCustomQueryResultGrid.ActivePaginator = gridGradualBindPaginator;
                    //-:cnd:noEmit
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // The change-paging-style link field is filled by the initializer call just
                    // above, so that call must stay before this assignment.
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                    //-:cnd:noEmit
                }
                #endregion
                // The reference test comes first so that IsEnabled is never read on a null node; a
                // disabled node gets no identifier.
                if (!object.ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
                {
                    // The identifier wraps the result node and takes the grid's Id as its Name,
                    // linking the model node to this grid.
                    var modelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    modelNodeIdentifier.Name = @"grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = modelNodeIdentifier;
                }
            }
//-:cnd:noEmit
        }
    }
}
