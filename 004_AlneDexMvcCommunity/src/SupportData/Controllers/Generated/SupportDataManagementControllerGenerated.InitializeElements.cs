/*
 * Builds, once per controller instance, the grid that lists support data search results on the
 * management screen and wires it to the model. The grid reads its rows from Model.MatchingResult
 * and is hidden while custom search mode is on. When a result set is present it gets two
 * paginators, with the gradual-bind one active, plus a link that switches paging style. There are
 * four sortable header columns and two narrow link columns, and each sort button sends the current
 * search criteria back over Ajax. A row creator builds the cells for each result item by calling
 * the per-cell Initialize methods. Finally the result node is tagged with the grid's Id.
 */
using System;
using System.Transactions;
using System.Web;
using System.Web.UI.WebControls;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcBase.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines.CSHtml;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines.CSHtml.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines.CSHtml.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ChartJS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MVCGenerator.Bundling;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ChartJS.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.promise;
using AlneDex.Mvc.CommonGeneratorBusiness;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections.AbstractNodes;
using Fenlalio.CommonBusiness.Mvc.TreeModel;
using Fenlalio.CommonBusiness.Mvc.TreeModel.Collections;

using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
{

  #region Initialize Elements

   /// <summary>
   /// Runs only while the grid field is null, so later calls return without changing anything.
   /// ParentElement takes whatever the parent cell field holds at the moment of the call.
   /// Model.SearchCriteria.Value and Model.MatchingResult are dereferenced while the elements are
   /// built, so both must be non-null by then or a NullReferenceException ends the method.
   /// </summary>
   public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
    #region Initialize Elements

    // A single wrapper instance serves as both the grid's HelpText and its Title, so both render
    // as empty text.
    var EmptyString = new StringValueWrapper("");
    
    // This lazy-initialisation guard encloses the whole body, including the header columns,
    // paginators and row creator. Calling the method again therefore never adds duplicate columns
    // or paginators.
    if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
    
        // The first constructor argument is a dotted key built from the area, controller and
        // element path. Id is the element path without that prefix, and the header column and cell
        // Ids below are derived from it.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {

            Controller = this,
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
            ValueNode = () => {
    // A lambda rather than a stored value, so the grid reads Model.MatchingResult each time it
    // asks for data. A node that is replaced on the model after initialisation is therefore still
    // picked up.
    return Model.MatchingResult;
            },
            IsVisible = new DelegateValueWrapper<bool?>(() => {
    // Visibility is wrapped in a delegate and evaluated whenever it is read. The grid shows only
    // when CustomSearchMode holds false, so it switches between hidden and shown with the model
    // value and never has to be rebuilt.
    return !(Model.CustomSearchMode).Value.Value;
    }),
            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
            HelpText = EmptyString,
            Title = EmptyString,
            TableCssClass = "FenlalioGrid",
            IsSelectable = false
        };
        // Paging needs a loaded result set. When MatchingResult has no value, the grid gets no
        // paginators, no active paginator and no change-paging-style button.
        if (Model.MatchingResult.Value != null) {
            // The numbered paginator receives the child count and the has-more flag as they stand
            // now. Its post-back goes to ResultListGoToPage with the arguments
            // GetAllMvcViewArguments returns at this point, not at click time.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                PostBackTrigger = new MVCViewElementPostBackTrigger() {
                    
                    AreaName = AREA_NAME,
                    ActionName = "ResultListGoToPage",
                    ControllerName = "SupportDataManagement",
                    Arguments = GetAllMvcViewArguments()
                }
            });
            // The gradual-bind paginator is built from the same count, the same flag and an
            // identical post-back trigger. The two paginators differ only in how they present
            // paging, so both lead to the same action.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) {
                PostBackTrigger = new MVCViewElementPostBackTrigger() {
                    
                    AreaName = AREA_NAME,
                    ActionName = "ResultListGoToPage",
                    ControllerName = "SupportDataManagement",
                    Arguments = GetAllMvcViewArguments()
                }
            });
            // Index 1 is this gradual-bind paginator only because it was added second. Reordering
            // the two Add calls would make the cast throw InvalidCastException, since index 1
            // would then hold the numbered paginator.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = (MVCViewGradualBindPaginatorGrid)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators[1];
            
            // This call must come before the assignment below, which reads the link field.
            // Swapping the two lines would assign whatever the field held before the link was
            // initialised.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
            // The button lets the user switch between the two paginators added above; it exists
            // only when a result set is present.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        }
        // First sortable column. Its Id, "_thUniqueIdentifierCol", is the HeaderId that the cells
        // in each row point to. DisplayOrderBy shows the sort button, whose text is a non-breaking
        // space, so the button's CSS class alone decides how it looks.
        var MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColThElement = new MVCViewGridHeaderColumn("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol") {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol",
            Text = new StringValueWrapper("Reference"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton() {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick = {
                    new MVCViewElementCallActionTrigger {
                        
                        // Clicking the sort button calls ResultListOrderBy through Ajax.
                        // MVCViewLiteralArgumentValue fixes every argument to its value when the
                        // trigger is built: the column id, the search text, the page and index
                        // bounds, the paging style, the flags and each filter. The server thus
                        // gets the criteria that were current when the page was rendered. A "sort"
                        // argument is appended further down.
                        AreaName = AREA_NAME,
                        ControllerName = "SupportDataManagement",
                        ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection {
                new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue {
                             Value = "UniqueIdentifierCol"
                                                            }},
                new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {
                            Value = (Model.SearchCriteria.Value.AllWords2Search)
                                                  }},
                new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                                                   }},
                new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.StartIdx)
                                                                          }},
                new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.EndIdx)
                                                                        }},
                new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                                                          }},
                new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                                                            }},
                new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.OrderParam)
                                                                    }},
                new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                                                  }},
                new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.UniqueIdentifier)
                                                                     }},
                new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Description)
                                                                 }},
                new MVCViewArgument { Name = "AccessType", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.AccessType)
                                                               }},
                new MVCViewArgument { Name = "Type", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Type)
                                                          }}
                }
                    }
                }
            }
        };
        // Header columns render in the order they are added, and each row below adds its cells in
        // the same order: identifier, description, type, access type, update, view.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColThElement);
        // Second sortable column, built like the first. Only the resource key, the Id, the header
        // text and the columnId argument, "DescriptionCol", differ.
        var MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColThElement = new MVCViewGridHeaderColumn("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol") {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
            Text = new StringValueWrapper("Description"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton() {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick = {
                    new MVCViewElementCallActionTrigger {
                        
                        // Sends the same snapshot of search criteria to ResultListOrderBy as the
                        // first column; the server can tell the columns apart only by columnId and
                        // the "sort" value added later.
                        AreaName = AREA_NAME,
                        ControllerName = "SupportDataManagement",
                        ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection {
                new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue {
                             Value = "DescriptionCol"
                                                            }},
                new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {
                            Value = (Model.SearchCriteria.Value.AllWords2Search)
                                                  }},
                new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                                                   }},
                new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.StartIdx)
                                                                          }},
                new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.EndIdx)
                                                                        }},
                new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                                                          }},
                new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                                                            }},
                new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.OrderParam)
                                                                    }},
                new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                                                  }},
                new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.UniqueIdentifier)
                                                                     }},
                new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Description)
                                                                 }},
                new MVCViewArgument { Name = "AccessType", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.AccessType)
                                                               }},
                new MVCViewArgument { Name = "Type", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Type)
                                                          }}
                }
                    }
                }
            }
        };
        // Added second so that it lines up with the description cell that each row adds second.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColThElement);
        // Third sortable column, for type. Its columnId argument is "TypeCol", and its sort string
        // starts with "Type".
        var MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColThElement = new MVCViewGridHeaderColumn("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol") {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol",
            Text = new StringValueWrapper("Type"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton() {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick = {
                    new MVCViewElementCallActionTrigger {
                        
                        // The argument list is identical to the other sort buttons apart from
                        // columnId, so adding a search field means adding the same argument to all
                        // four triggers.
                        AreaName = AREA_NAME,
                        ControllerName = "SupportDataManagement",
                        ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection {
                new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue {
                             Value = "TypeCol"
                                                            }},
                new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {
                            Value = (Model.SearchCriteria.Value.AllWords2Search)
                                                  }},
                new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                                                   }},
                new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.StartIdx)
                                                                          }},
                new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.EndIdx)
                                                                        }},
                new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                                                          }},
                new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                                                            }},
                new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.OrderParam)
                                                                    }},
                new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                                                  }},
                new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.UniqueIdentifier)
                                                                     }},
                new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Description)
                                                                 }},
                new MVCViewArgument { Name = "AccessType", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.AccessType)
                                                               }},
                new MVCViewArgument { Name = "Type", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Type)
                                                          }}
                }
                    }
                }
            }
        };
        // Added third, in step with the type cell in each row.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColThElement);
        // Fourth sortable column. The header text "AccessType" is passed as written, without a
        // space, and its columnId is "AccessTypeCol".
        var MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColThElement = new MVCViewGridHeaderColumn("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAccessTypeCol") {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAccessTypeCol",
            Text = new StringValueWrapper("AccessType"),
            DisplayOrderBy = true,
            OrderByButton = new MVCViewButton() {
                Controller = this,
                Text = new StringValueWrapper("&nbsp;"),
                OnClick = {
                    new MVCViewElementCallActionTrigger {
                        
                        // Same Ajax call to ResultListOrderBy with the full criteria snapshot;
                        // only columnId differs from the other three columns.
                        AreaName = AREA_NAME,
                        ControllerName = "SupportDataManagement",
                        ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection {
                new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue {
                             Value = "AccessTypeCol"
                                                            }},
                new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue {
                            Value = (Model.SearchCriteria.Value.AllWords2Search)
                                                  }},
                new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.PageNumber
                                                                   }},
                new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.StartIdx)
                                                                          }},
                new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.EndIdx)
                                                                        }},
                new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.CurrentPagingStyle
                                                                          }},
                new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.DisplayAdvancedParams
                                                                            }},
                new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.OrderParam)
                                                                    }},
                new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue {
                                    Value = Model.SearchExecuted
                                                                  }},
                new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.UniqueIdentifier)
                                                                     }},
                new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Description)
                                                                 }},
                new MVCViewArgument { Name = "AccessType", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.AccessType)
                                                               }},
                new MVCViewArgument { Name = "Type", Value = new MVCViewLiteralArgumentValue {
                                    Value = (Model.SearchCriteria.Value.Type)
                                                          }}
                }
                    }
                }
            }
        };
        // Added fourth, in step with the access type cell in each row.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColThElement);
        // The update-link column has a null resource key, empty text and no sort button. Its 1%
        // width keeps it as narrow as its content allows, and the matching cells below use the
        // same width.
        var MainTableRowMiddleCell1FormGridRowCell1ResultListUpdateThElement = new MVCViewGridHeaderColumn(null) {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUpdate",
            Text = new StringValueWrapper(""),
            DisplayOrderBy = false,
            Width = new Unit("1%")
        };
        // Fifth header, which pairs with the update cell that each row adds fifth.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListUpdateThElement);
        // The view-link column is set up the same way as the update column: no key, no text, no
        // sorting, 1% width.
        var MainTableRowMiddleCell1FormGridRowCell1ResultListViewThElement = new MVCViewGridHeaderColumn(null) {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thView",
            Text = new StringValueWrapper(""),
            DisplayOrderBy = false,
            Width = new Unit("1%")
        };
        // The last header, which pairs with the view cell that each row adds last.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListViewThElement);
        // The "sort" argument is appended after construction because it depends on the current
        // order. Its value is the column name followed by whatever SwapSortOrder returns for the
        // current OrderParam. First() takes the single call-action trigger placed in OnClick above
        // and would throw if that trigger were removed.
        MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColThElement.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value = "UniqueIdentifier" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
        // Chooses the CSS class that marks the current sort state: "OrderByButtonASC" when the
        // list is sorted ascending by this column, "OrderByButtonDESC" when it is sorted
        // descending, and plain "OrderByButton" otherwise. For example, with OrderParam equal to
        // DescriptionDesc, this column falls through to "OrderByButton".
        if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.UniqueIdentifierAsc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColThElement.OrderByButton.CssClass = "OrderByButtonASC";
        } else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.UniqueIdentifierDesc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColThElement.OrderByButton.CssClass = "OrderByButtonDESC";
        } else {
            MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColThElement.OrderByButton.CssClass = "OrderByButton";
        }
    // Same "sort" argument for the description column; its value starts with "Description".
    MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColThElement.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value = "Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
        // With OrderParam equal to DescriptionDesc, this branch falls to the else-if and the
        // button gets "OrderByButtonDESC". At most one of the four columns can get an ASC or DESC
        // class at a time.
        if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.DescriptionAsc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColThElement.OrderByButton.CssClass = "OrderByButtonASC";
        } else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.DescriptionDesc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColThElement.OrderByButton.CssClass = "OrderByButtonDESC";
        } else {
            MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColThElement.OrderByButton.CssClass = "OrderByButton";
        }
    // Same "sort" argument for the type column; its value starts with "Type".
    MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColThElement.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value = "Type" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
        // Marks the type column as sorted only for TypeAsc or TypeDesc; any other order leaves it
        // plain.
        if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.TypeAsc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColThElement.OrderByButton.CssClass = "OrderByButtonASC";
        } else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.TypeDesc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColThElement.OrderByButton.CssClass = "OrderByButtonDESC";
        } else {
            MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColThElement.OrderByButton.CssClass = "OrderByButton";
        }
    // Same "sort" argument for the access type column; its value starts with "AccessType".
    MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColThElement.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value = "AccessType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
        // This is the last of the four state checks. An OrderParam matching none of the eight Asc
        // and Desc values leaves every sort button with the plain class.
        if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.AccessTypeAsc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColThElement.OrderByButton.CssClass = "OrderByButtonASC";
        } else if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.SupportData.SupportDataSearchOrderParamDataContract.AccessTypeDesc) {
            MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColThElement.OrderByButton.CssClass = "OrderByButtonDESC";
        } else {
            MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColThElement.OrderByButton.CssClass = "OrderByButton";
        }
        // The lambda receives a row index and one result item and returns a finished row. Each
        // cell's content comes from a per-column Initialize method that is given the cell, the
        // item and the index. Every cell therefore binds to its own item's data.
        MVCViewGridRowCreator<SupportDataSearchQueryResultSetModelValueNode> __CreateMatchingResultElement = new MVCViewGridRowCreator<SupportDataSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {
                    // A row is tied to the grid and to its index. Because it takes the grid's
                    // IsVisible, rows are shown and hidden with the grid when custom search mode
                    // changes.
                    MVCViewGridRow MainTableRowMiddleCell1FormGridRowCell1ResultListRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) {
                            Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                        };
                    // A cell's HeaderId must equal the Id of the header column it belongs under,
                    // here "_thUniqueIdentifierCol". Its own Id adds "td" after "grdResultList",
                    // so it differs from the header's Id.
                    MVCViewGridColumn MainTableRowMiddleCell1FormGridRowCell1ResultListtdUniqueIdentifierCol = new MVCViewGridColumn(MainTableRowMiddleCell1FormGridRowCell1ResultListRow, null) {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol"
                        };
                    // The cell is added to the row before its content is created, so the content
                    // is created for a cell that already belongs to the row.
                    MainTableRowMiddleCell1FormGridRowCell1ResultListRow.Columns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListtdUniqueIdentifierCol);
                    // Builds the element that shows this item's unique identifier. The cell, the
                    // item and the index are passed so that the element can bind to its own row.
                    var MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MainTableRowMiddleCell1FormGridRowCell1ResultListtdUniqueIdentifierCol, item, rowIdxResultList);
                    // The returned element is placed in the cell only after it has been built, so
                    // the Initialize method cannot depend on the cell already containing it.
                    MainTableRowMiddleCell1FormGridRowCell1ResultListtdUniqueIdentifierCol.Elements.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement);
                    // Second cell, the description, pointing to the "_thDescriptionCol" header.
                    MVCViewGridColumn MainTableRowMiddleCell1FormGridRowCell1ResultListtdDescriptionCol = new MVCViewGridColumn(MainTableRowMiddleCell1FormGridRowCell1ResultListRow, null) {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol"
                        };
                    MainTableRowMiddleCell1FormGridRowCell1ResultListRow.Columns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListtdDescriptionCol);
                    // Builds this item's description element for the description cell, with the
                    // same cell, item and index arguments.
                    var MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MainTableRowMiddleCell1FormGridRowCell1ResultListtdDescriptionCol, item, rowIdxResultList);
                    MainTableRowMiddleCell1FormGridRowCell1ResultListtdDescriptionCol.Elements.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement);
                    // Third cell, the type, pointing to the "_thTypeCol" header.
                    MVCViewGridColumn MainTableRowMiddleCell1FormGridRowCell1ResultListtdTypeCol = new MVCViewGridColumn(MainTableRowMiddleCell1FormGridRowCell1ResultListRow, null) {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol"
                        };
                    MainTableRowMiddleCell1FormGridRowCell1ResultListRow.Columns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListtdTypeCol);
                    // Creates the element that shows this item's type and puts it in the type
                    // cell.
                    var MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement(MainTableRowMiddleCell1FormGridRowCell1ResultListtdTypeCol, item, rowIdxResultList);
                    MainTableRowMiddleCell1FormGridRowCell1ResultListtdTypeCol.Elements.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement);
                    // Fourth cell, the access type, pointing to the "_thAccessTypeCol" header.
                    MVCViewGridColumn MainTableRowMiddleCell1FormGridRowCell1ResultListtdAccessTypeCol = new MVCViewGridColumn(MainTableRowMiddleCell1FormGridRowCell1ResultListRow, null) {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAccessTypeCol",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAccessTypeCol"
                        };
                    MainTableRowMiddleCell1FormGridRowCell1ResultListRow.Columns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListtdAccessTypeCol);
                    // Creates the element that shows this item's access type and puts it in the
                    // access type cell.
                    var MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColMatchingResultAccessTypeElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColMatchingResultAccessTypeElement(MainTableRowMiddleCell1FormGridRowCell1ResultListtdAccessTypeCol, item, rowIdxResultList);
                    MainTableRowMiddleCell1FormGridRowCell1ResultListtdAccessTypeCol.Elements.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListAccessTypeColMatchingResultAccessTypeElement);
                    // Fifth cell, for the update link. Its 1% width repeats the width set on its
                    // header column.
                    MVCViewGridColumn MainTableRowMiddleCell1FormGridRowCell1ResultListtdUpdateTd = new MVCViewGridColumn(MainTableRowMiddleCell1FormGridRowCell1ResultListRow, null) {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUpdate",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUpdate",
                            Width = new Unit("1%")
                        };
                    MainTableRowMiddleCell1FormGridRowCell1ResultListRow.Columns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListtdUpdateTd);
                    // Builds the update link for this item; the item and row index are passed so
                    // that the link can refer to its own row.
                    var MainTableRowMiddleCell1FormGridRowCell1ResultListUpdateUpdateLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUpdateUpdateLinkElement(MainTableRowMiddleCell1FormGridRowCell1ResultListtdUpdateTd, item, rowIdxResultList);
                    MainTableRowMiddleCell1FormGridRowCell1ResultListtdUpdateTd.Elements.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListUpdateUpdateLinkElement);
                    // Last cell, for the view link, again 1% wide to match its header.
                    MVCViewGridColumn MainTableRowMiddleCell1FormGridRowCell1ResultListtdViewTd = new MVCViewGridColumn(MainTableRowMiddleCell1FormGridRowCell1ResultListRow, null) {
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thView",
                            HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thView",
                            Width = new Unit("1%")
                        };
                    MainTableRowMiddleCell1FormGridRowCell1ResultListRow.Columns.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListtdViewTd);
                    // Builds the view link for this item; the item and row index are passed in the
                    // same way as for the update link.
                    var MainTableRowMiddleCell1FormGridRowCell1ResultListViewViewLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewViewLinkElement(MainTableRowMiddleCell1FormGridRowCell1ResultListtdViewTd, item, rowIdxResultList);
                    MainTableRowMiddleCell1FormGridRowCell1ResultListtdViewTd.Elements.Add(MainTableRowMiddleCell1FormGridRowCell1ResultListViewViewLinkElement);
            // The row now holds six cells in the same order as the six header columns.
            return MainTableRowMiddleCell1FormGridRowCell1ResultListRow;
        });
    // This alias refers to the same delegate and is what gets handed to the rows creator.
    var __MatchingResultColMapper = __CreateMatchingResultElement;
        // Rows are not built at this point. The rows creator keeps the MatchingResult node and the
        // delegate, and calls the delegate with an index and an item whenever the grid asks for
        // its rows.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupportDataSearchQueryResultSetModelValueNode, SupportDataSearchQueryResultSetModel>(Model.MatchingResult, __MatchingResultColMapper);
    // Tags the result node only when the node exists and is enabled; otherwise its NodeId is left
    // unchanged.
    if(!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled) {
        // The identifier wraps the MatchingResult node itself.
        var MatchingResultIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
        // Storing the identifier on the node links the model's result collection to a named view
        // element.
        Model.MatchingResult.NodeId = MatchingResultIdentifier;
        // The name is set after the identifier is attached, so the node's NodeId receives it
        // through the same object. It equals the grid's Id, which ties the node to this grid.
        MatchingResultIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
    }
    }
    #endregion
    }
    #endregion
}

}
