/*
 * Builds the search-result grid of the operation type management screen the first time it is
 * needed and caches it in a controller field. The grid reads its rows from Model.MatchingResult
 * and is shown only while custom search mode is off. Two paginators post back to
 * ResultListGoToPage, and each sortable header posts to ResultListOrderBy with the full search
 * state. A row-creator lambda builds five cells per result item through per-column initializer
 * methods. The column order and the string ids that link header cells to row cells must stay the
 * same in the header block and in the row lambda.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Controller class of Community.Operations.OperationTypeManagement
    /// </summary>
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {

        #region Implementation

        /// <summary>
        /// Works as a lazy initializer. Other code can call it any number of times, but the grid,
        /// its paginators, headers and row creator are built only on the first call, while the
        /// cached field is still null. Later calls leave the existing grid untouched, so model
        /// changes made after the first call are not picked up by values read directly during
        /// construction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement ()
        {
            // The null check is the only guard against building the grid twice; resetting the
            // field to null elsewhere is the way to force a rebuild.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                // A single empty-string wrapper instance is shared by HelpText and Title, so both
                // point to the same object.
                StringValueWrapper stringValueWrapper0 = new StringValueWrapper ("");
                // The constructor string is the qualified key, and Id is the same path without the
                // area prefix. The IsVisible lambda reads CustomSearchMode each time it is
                // invoked, so visibility follows the model instead of being fixed here. It
                // dereferences both Value levels, which needs CustomSearchMode and its inner value
                // to be set. ParentElement names the enclosing cell field, which needs to be
                // initialized before this method runs so the grid attaches to a real parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid ("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    IsVisible = new DelegateValueWrapper<bool?>(() => (!Model.CustomSearchMode.Value.Value)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = stringValueWrapper0,
                    Title = stringValueWrapper0,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // Paginators and the paging-style switch are added only when a result set exists.
                // With no result value, the grid has no paginators and no ChangePagingStyleButton.
                if (Model.MatchingResult.Value != null) {
                    // The numbered paginator gets the child count and the has-more flag from the
                    // result set, which are read once here. Its trigger posts back to
                    // ResultListGoToPage on this controller and area, carrying the argument set
                    // from GetAllMvcViewArguments.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid (Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                        PostBackTrigger = new MVCViewElementPostBackTrigger () {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "OperationTypeManagement",
                            Arguments = GetAllMvcViewArguments ()
                        }
                    };
                    // The numbered paginator is registered first, but it is not made active below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (paginator);
                    // The gradual-bind paginator takes the same count, flag and target action as
                    // the numbered one. It gets its own trigger and its own GetAllMvcViewArguments
                    // call, so the two paginators do not share an argument collection.
                    MVCViewGradualBindPaginatorGrid gradualBindPaginator1 = new MVCViewGradualBindPaginatorGrid (Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                        PostBackTrigger = new MVCViewElementPostBackTrigger () {
                            AreaName = AREA_NAME,
                            ActionName = "ResultListGoToPage",
                            ControllerName = "OperationTypeManagement",
                            Arguments = GetAllMvcViewArguments ()
                        }
                    };
                    // The grid now holds two paginators, numbered at index 0 and gradual-bind at
                    // index 1.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add (gradualBindPaginator1);
                    // The gradual-bind paginator is the one active when the grid is first built;
                    // the numbered one stays available as the alternative style.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginator1;
                    // The change-paging-style link is built before the next line because the next
                    // line reads the link field. Reversing the order would assign whatever the
                    // field held before, possibly null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement ();
                    // Attaches the link so the grid can offer switching between the two registered
                    // paginators.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // The Reference header is sortable. Its order-by button shows a non-breaking space
                // as text, and its click trigger calls ResultListOrderBy through AJAX. The Id uses
                // a th prefix while the key string ends in tdReferenceCol; the row cells below
                // refer to the Id value, not the key.
                MVCViewGridHeaderColumn referenceColMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn ("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                    Text = new StringValueWrapper ("Ref."),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton () {
                        Controller = this,
                        Text = new StringValueWrapper ("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger () {
                                // The arguments resend the whole search state: the column id, the
                                // search words, the paging indices and style, the advanced-params
                                // flag, the current order, the executed flag and the three filter
                                // fields. Each value is read from the model when this method runs,
                                // so the action can rebuild the search with only the sort changed.
                                AreaName = AREA_NAME,
                                ControllerName = "OperationTypeManagement",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection (
                                new MVCViewArgument () {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = "ReferenceCol"
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "AllWords2Search",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.AllWords2Search
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "PageNumber",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.PageNumber
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "StartIdx",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.StartIdx
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.EndIdx
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "CurrentPagingStyle",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.CurrentPagingStyle
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "DisplayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.DisplayAdvancedParams
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "OrderParam",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.OrderParam
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchExecuted
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "Reference",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.Reference
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "Name",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.Name
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "State",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.State
                                    }
                                })
                            }
                        }
                    },
                    Width = new Unit ("10%")
                };
                // Columns appear in the order they are added: Reference, Name, Activation State,
                // Edit, Detail. The row lambda adds cells in the same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add (referenceColMVCViewGridHeaderColumn);
                // The Name header mirrors the Reference header. The only differences are columnId
                // NameCol, its text and a 20% width, and these need to stay matched with the Name
                // row cell.
                MVCViewGridHeaderColumn nameColMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn ("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                    Text = new StringValueWrapper ("Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton () {
                        Controller = this,
                        Text = new StringValueWrapper ("&nbsp;"),
                        OnClick = {
                            new MVCViewElementCallActionTrigger () {
                                // Same argument list as the Reference button except for the column
                                // id. Adding a new search field means adding it to both lists.
                                AreaName = AREA_NAME,
                                ControllerName = "OperationTypeManagement",
                                ActionName = "ResultListOrderBy",
                                UseAjax = true,
                                Arguments = new MVCViewArgumentCollection (
                                new MVCViewArgument () {
                                    Name = "columnId",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = "NameCol"
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "AllWords2Search",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.AllWords2Search
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "PageNumber",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.PageNumber
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "StartIdx",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.StartIdx
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "EndIdx",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.EndIdx
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "CurrentPagingStyle",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.CurrentPagingStyle
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "DisplayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.DisplayAdvancedParams
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "OrderParam",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.OrderParam
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "SearchExecuted",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchExecuted
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "Reference",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.Reference
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "Name",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.Name
                                    }
                                }, 
                                new MVCViewArgument () {
                                    Name = "State",
                                    Value = new MVCViewLiteralArgumentValue () {
                                        Value = Model.SearchCriteria.Value.State
                                    }
                                })
                            }
                        }
                    },
                    Width = new Unit ("20%")
                };
                // The Name header is second; the widths so far add up to 30%.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add (nameColMVCViewGridHeaderColumn);
                // The Activation State header has no order-by button because DisplayOrderBy is
                // false, so results cannot be sorted on this column from the grid.
                MVCViewGridHeaderColumn activationStateColMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn ("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol") {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
                    Text = new StringValueWrapper ("Activation State"),
                    DisplayOrderBy = false,
                    Width = new Unit ("10%")
                };
                // The Activation State header is third.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add (activationStateColMVCViewGridHeaderColumn);
                // The Edit and Detail headers use the parameterless constructor, have empty text
                // and are 1% wide each. The five widths add up to 42%, so the browser spreads the
                // remaining space.
                MVCViewGridHeaderColumn editColMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn () {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                    Text = new StringValueWrapper (""),
                    DisplayOrderBy = false,
                    Width = new Unit ("1%")
                };
                // The Edit header is fourth.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add (editColMVCViewGridHeaderColumn);
                // The Detail header is built the same way as the Edit header.
                MVCViewGridHeaderColumn detailColMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn () {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                    Text = new StringValueWrapper (""),
                    DisplayOrderBy = false,
                    Width = new Unit ("1%")
                };
                // The Detail header is fifth and last; it must match the last cell added in the
                // row lambda.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add (detailColMVCViewGridHeaderColumn);
                // OnClick[0] is the call-action trigger created in the Reference header
                // initializer, its only trigger. The sort argument is appended afterwards as the
                // thirteenth argument. Its value is the string Code joined to whatever
                // SwapSortOrder returns for the current OrderParam.
                referenceColMVCViewGridHeaderColumn.OrderByButton.OnClick[0].Arguments.Add (new MVCViewArgument () {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue () {
                        Value = "Code" + SwapSortOrder (Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // The Reference button's CSS class shows the current sort. CodeAsc gives
                // OrderByButtonASC, CodeDesc gives OrderByButtonDESC, and any other order gives
                // the neutral OrderByButton.
                if (Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.CodeAsc)
                    referenceColMVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.CodeDesc)
                    referenceColMVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    referenceColMVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // The same trailing sort argument is added for the Name button, using the prefix
                // Name with the SwapSortOrder result.
                nameColMVCViewGridHeaderColumn.OrderByButton.OnClick[0].Arguments.Add (new MVCViewArgument () {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue () {
                        Value = "Name" + SwapSortOrder (Model.SearchCriteria.Value.OrderParam.Value)
                    }
                });
                // Because OrderParam holds one value, Reference and Name can never both show a
                // direction class. For example, with NameDesc the Reference button gets
                // OrderByButton and the Name button gets OrderByButtonDESC; with an order that is
                // neither Code nor Name, both buttons stay neutral.
                if (Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.NameAsc)
                    nameColMVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                else if (Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.NameDesc)
                    nameColMVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                else
                    nameColMVCViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // The lambda receives a row index and one result item, then returns a fully built
                // row. It is stored below and invoked by the row creator, not here. It captures
                // this and reads the grid field when it runs, so the field must still hold this
                // grid then.
                MVCViewGridRowCreator<OperationTypeSearchQueryResultSetModelValueNode> rowCreatorLamda = new MVCViewGridRowCreator<OperationTypeSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {
                    // Each row is given the grid's own IsVisible wrapper object, so rows use the
                    // same visibility source as the grid. The third constructor argument is null.
                    MVCViewGridRow MVCViewGridRow = new MVCViewGridRow (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    // The HeaderId must equal the Reference header's Id string exactly, because
                    // that string is the only link between the cell and its header.
                    MVCViewGridColumn referenceColtdMVCViewGridColumn = new MVCViewGridColumn (MVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                        Width = new Unit ("10%")
                    };
                    // The cell is added to the row before its content is built, and the content
                    // initializer is given the cell as its parent.
                    MVCViewGridRow.Columns.Add (referenceColtdMVCViewGridColumn);
                    // The span's content comes from a separate initializer that receives the
                    // parent column, the current item and the row index. The row index lets it
                    // tell apart the elements built for different rows.
                    MVCViewSpan referenceMatchingResultReferenceElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement (referenceColtdMVCViewGridColumn, item, rowIdxResultList);
                    referenceColtdMVCViewGridColumn.Elements.Add (referenceMatchingResultReferenceElement);
                    // The Name cell's width and HeaderId match the Name header.
                    MVCViewGridColumn nameColtdMVCViewGridColumn = new MVCViewGridColumn (MVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                        Width = new Unit ("20%")
                    };
                    MVCViewGridRow.Columns.Add (nameColtdMVCViewGridColumn);
                    // Built in the same way as the Reference span, from the current item.
                    MVCViewSpan nameMatchingResultNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement (nameColtdMVCViewGridColumn, item, rowIdxResultList);
                    nameColtdMVCViewGridColumn.Elements.Add (nameMatchingResultNameElement);
                    // The Activation State cell is paired with the third header through its
                    // HeaderId.
                    MVCViewGridColumn activationStatetdMVCViewGridColumn = new MVCViewGridColumn (MVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
                        Width = new Unit ("10%")
                    };
                    MVCViewGridRow.Columns.Add (activationStatetdMVCViewGridColumn);
                    // The span content for the state column is built from the same item and row
                    // index.
                    MVCViewSpan activationStateMatchingResultStateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultStateElement (activationStatetdMVCViewGridColumn, item, rowIdxResultList);
                    activationStatetdMVCViewGridColumn.Elements.Add (activationStateMatchingResultStateElement);
                    // The Edit cell holds a link instead of a span.
                    MVCViewGridColumn edittdMVCViewGridColumn = new MVCViewGridColumn (MVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Width = new Unit ("1%")
                    };
                    MVCViewGridRow.Columns.Add (edittdMVCViewGridColumn);
                    // The Edit link initializer gets the item and the row index, so each row's
                    // link belongs to that row's item.
                    MVCViewLink editColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement (edittdMVCViewGridColumn, item, rowIdxResultList);
                    edittdMVCViewGridColumn.Elements.Add (editColEditColLinkElement);
                    // The Detail cell is the fifth and last, matching the fifth header.
                    MVCViewGridColumn detailtdMVCViewGridColumn = new MVCViewGridColumn (MVCViewGridRow, null) {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                        Width = new Unit ("1%")
                    };
                    MVCViewGridRow.Columns.Add (detailtdMVCViewGridColumn);
                    // The Detail link is built like the Edit link, from the same item and row
                    // index.
                    MVCViewLink detailColDetailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement (detailtdMVCViewGridColumn, item, rowIdxResultList);
                    detailtdMVCViewGridColumn.Elements.Add (detailColDetailColLinkElement);
                    // The finished row with its five cells goes back to the row creator that
                    // called the lambda.
                    return MVCViewGridRow;
                });
                // Pairs the per-row lambda with the MatchingResult node, typed on the result item
                // node and the result set model. Rows come from this node when the grid builds
                // them, not during this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OperationTypeSearchQueryResultSetModelValueNode, OperationTypeSearchQueryResultSetModel> (Model.MatchingResult, rowCreatorLamda);
                // When the MatchingResult node is present and enabled, it is tagged with an
                // identifier so the model node can be matched to this grid.
                if (!object.ReferenceEquals (Model.MatchingResult, null))
                    if (Model.MatchingResult.IsEnabled) {
                        // The identifier wraps the MatchingResult node itself.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier (Model.MatchingResult);
                        // The name is the grid's Id string without the area prefix, so it has to
                        // change whenever the grid Id changes.
                        nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        // Stores the identifier on the node. A disabled node keeps whatever NodeId
                        // it had before.
                        Model.MatchingResult.NodeId = nodeIdentifier;
                    }
            }
        }
        #endregion

    }
}
