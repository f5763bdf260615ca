/*
 * Builds the search-results grid of the blocking policy management page on the first call. The
 * grid is bound to the model's matching result and gets a numbered and a gradual-bind paginator,
 * five header columns with sort buttons on the name and state columns, and a row factory that
 * makes one five-cell row for each result item. The sort buttons call ResultListOrderBy over AJAX
 * and send the search state as it was read from the model at build time. Paging instead posts back
 * to ResultListGoToPage. The method relies on other builders in the same partial class for the
 * paging-style link and for the element inside each row cell. It also needs Model, with
 * SearchCriteria and MatchingResult, to be set before it runs.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        /// <summary>
        /// Everything this method builds is reached only through the grid field once it returns.
        /// Call it before anything reads that field, and only after Model is bound, because the
        /// build reads the search criteria, page state and matching result straight from the model.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Every local below is assigned only inside the build branch. The objects they hold
            // stay alive after the call only through the grid field and the collections that hang
            // from it.
            StringValueWrapper emptyStringWrapper;
            // The two paginator locals are assigned and read only when a result set exists. On a
            // call without results they are never touched.
            MVCViewNumberedPaginatorGrid _numberedPaginatorgrdResultList;
            MVCViewGradualBindPaginatorGrid _gradualBindPaginatorgrdResultList;
            // Header column locals. Only the name and state columns are paired with a sort trigger
            // local. The company, edit and detail columns have none.
            MVCViewGridHeaderColumn _theadPolicyNameCol;
            MVCViewElementCallActionTrigger _policyNameColOrderByActionTrigger;
            MVCViewGridHeaderColumn _theadCompanyCol;
            MVCViewGridHeaderColumn _theadStateCol;
            MVCViewElementCallActionTrigger _stateColOrderByActionTrigger;
            MVCViewGridHeaderColumn _theadEditCol;
            MVCViewGridHeaderColumn _theadDetailCol;
            // This starts as null, so the null check further down is always true during the build
            // pass, and the row factory is created there.
            MVCViewGridRowCreator<BlockingPolicySearchQueryResultSetModelValueNode> _fnCreateItem1 = null;

            // The grid is built only once per controller instance, so later calls return without
            // doing anything. Every argument below is copied from the model at that moment, so
            // later changes to the model's search state do not reach the sort or paging triggers.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One empty wrapper instance is used as both the grid's help text and its title,
                // so both start as the same empty string.
                emptyStringWrapper = new StringValueWrapper(String.Empty);

                // ValueNode and IsVisible are lambdas, so they read the model each time they are
                // evaluated, unlike the sort arguments below, which are copied once. The grid is
                // visible only while custom search mode is off, and selection is turned off for
                // its rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"Community.Users.BlockingPolicyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") {
                                                          Controller = this,
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                                                          ValueNode = () => Model.MatchingResult,
                                                          IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                                                          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                                                          HelpText = emptyStringWrapper,
                                                          Title = emptyStringWrapper,
                                                          TableCssClass = "FenlalioGrid",
                                                          IsSelectable = false,
                                                      };
                
                // Paginators and the change-paging-style button are created only when a result set
                // exists. Without one, the grid has no paging controls.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator takes the result node's child count and its has-more
                    // flag as they are right now, plus the grid it belongs to. Later changes to
                    // the result node's size are not passed to it through these arguments.
                    _numberedPaginatorgrdResultList = new MVCViewNumberedPaginatorGrid(
                                                             Model.MatchingResult.Value.ChildNodesCount,
                                                             Model.MatchingResult.Value.HasMoreChildNodes,
                                                             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                    // Paging goes through a full postback to ResultListGoToPage, while sorting
                    // below goes through AJAX.
                    _numberedPaginatorgrdResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME is also used by the sort triggers below, which keeps the page
                    // postback in the same MVC area as the AJAX sort calls.
                    _numberedPaginatorgrdResultList.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators target ResultListGoToPage. Renaming that action means
                    // changing both assignments, because each paginator has its own trigger
                    // object.
                    _numberedPaginatorgrdResultList.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller name is a plain string literal, so renaming the controller
                    // class would not update it.
                    _numberedPaginatorgrdResultList.PostBackTrigger.ControllerName = "BlockingPolicyManagement";
                    // The arguments are gathered once here, so a page change resends the search
                    // state as it was when the grid was built.
                    _numberedPaginatorgrdResultList.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    // The numbered paginator is registered first and the gradual-bind one second,
                    // which fixes their order in the Paginators collection.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_numberedPaginatorgrdResultList);

                    // The gradual-bind paginator gets the same count and has-more flag as the
                    // numbered one, so both start from the same figures for the result size.
                    _gradualBindPaginatorgrdResultList = new MVCViewGradualBindPaginatorGrid(
                                                               Model.MatchingResult.Value.ChildNodesCount,
                                                               Model.MatchingResult.Value.HasMoreChildNodes,
                                                               _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                    // This trigger is a separate instance from the numbered paginator's, set up
                    // the same way. Editing one does not change the other.
                    _gradualBindPaginatorgrdResultList.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _gradualBindPaginatorgrdResultList.PostBackTrigger.AreaName = AREA_NAME;
                    _gradualBindPaginatorgrdResultList.PostBackTrigger.ActionName = "ResultListGoToPage";
                    _gradualBindPaginatorgrdResultList.PostBackTrigger.ControllerName = "BlockingPolicyManagement";
                    // Both paginators post to the same action with the same arguments, so the
                    // active paging style does not change the request target.
                    _gradualBindPaginatorgrdResultList.PostBackTrigger.Arguments = GetAllMvcViewArguments();

                    // This has to be registered before the ActivePaginator assignment below, which
                    // points at this same instance.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(_gradualBindPaginatorgrdResultList);

                    // Both paginators are registered, but the gradual-bind one is active by
                    // default. The change-paging-style button switches between the two.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator =
                        _gradualBindPaginatorgrdResultList;

                    // This call must run before the next line, which reads the link field that
                    // this call fills in.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();

                    // The link built just above becomes the grid's switch button. It is assigned
                    // only in this branch, so a grid built without a result set gets no such
                    // button.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // The string passed to the constructor is a resource key, separate from the Id.
                // The Id ending in thPolicyNameCol is the value each row's name cell uses as its
                // HeaderId, so it must not change without updating the row factory.
                _theadPolicyNameCol = new MVCViewGridHeaderColumn(@"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol") {
                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolicyNameCol",
                                          Text = new StringValueWrapper("Policy Name"),
                                          DisplayOrderBy = true,
                                      };

                // The company, edit and detail columns get no order-by button, because their
                // DisplayOrderBy is false.
                _theadPolicyNameCol.OrderByButton = new MVCViewButton();
                _theadPolicyNameCol.OrderByButton.Controller = this;
                // The button's text is only the HTML non-breaking-space entity. The sort arrow
                // comes from the CSS class set further down.
                _theadPolicyNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // The name column gets its own call-action trigger. The state column builds a
                // second instance with the same target and a different columnId.
                _policyNameColOrderByActionTrigger = new MVCViewElementCallActionTrigger();
                _policyNameColOrderByActionTrigger.AreaName = AREA_NAME;
                _policyNameColOrderByActionTrigger.ControllerName = "BlockingPolicyManagement";
                // Both sort triggers call ResultListOrderBy. Only their columnId and sort values
                // differ.
                _policyNameColOrderByActionTrigger.ActionName = "ResultListOrderBy";
                // UseAjax is set, but BlockForm and Method are not, unlike the reset link's
                // trigger. Both therefore keep the trigger's defaults here.
                _policyNameColOrderByActionTrigger.UseAjax = true;
                // The AJAX sort request carries a snapshot of the whole search state: words, page,
                // index range, paging style, filters and current order. This lets the sort action
                // rerun the same search. The state-column trigger repeats this list, so the two
                // lists should be kept alike.
                _policyNameColOrderByActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                                    new MVCViewArgument {
                                                                        // The columnId values PolicyNameCol and StateCol
                                                                        // name which header column was clicked.
                                                                        Name = "columnId",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = "PolicyNameCol"
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "AllWords2Search",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.AllWords2Search
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "PageNumber",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.PageNumber
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "StartIdx",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.StartIdx
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "EndIdx",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.EndIdx
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "CurrentPagingStyle",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.CurrentPagingStyle
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "DisplayAdvancedParams",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.DisplayAdvancedParams
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "OrderParam",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.OrderParam
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "SearchExecuted",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchExecuted
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "PolicyName",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.PolicyName
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "Company",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.Company
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "CompanyText",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.CompanyText
                                                                        }
                                                                    },
                                                                    new MVCViewArgument {
                                                                        Name = "State",
                                                                        Value = new MVCViewLiteralArgumentValue {
                                                                            Value = Model.SearchCriteria.Value.State
                                                                        }
                                                                    } });

                // The trigger is attached before its sort argument is added further down. That
                // later Add goes into this same Arguments collection object, so the attached
                // trigger still carries the sort value.
                _theadPolicyNameCol.OrderByButton.OnClick.Add(_policyNameColOrderByActionTrigger);
                // The header widths add up to 10 + 20 + 10 + 1 + 1 = 42 percent. The table layout
                // decides where the remaining width goes.
                _theadPolicyNameCol.Width = new Unit("10%");

                // This Add makes the name header the first column. The row factory adds its cells
                // in the same sequence.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_theadPolicyNameCol);
                // With DisplayOrderBy false and no OrderByButton created, the company header has
                // no sort trigger. Its width goes straight into the initializer.
                _theadCompanyCol = new MVCViewGridHeaderColumn(@"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol") {
                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol",
                                          Text = new StringValueWrapper("Company Name"),
                                          DisplayOrderBy = false,
                                          Width = new Unit("20%"),
                                      };

                // Company is the second header, between name and state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_theadCompanyCol);
                // The state header follows the name header's pattern: order-by is on, a button and
                // trigger are built next, and the width is set after the trigger is attached.
                _theadStateCol = new MVCViewGridHeaderColumn(@"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") {
                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                                          Text = new StringValueWrapper("State"),
                                          DisplayOrderBy = true,
                                      };

                // The state column gets its own button instance. Its CSS class is picked further
                // down from the current order.
                _theadStateCol.OrderByButton = new MVCViewButton();
                _theadStateCol.OrderByButton.Controller = this;
                // Same non-breaking-space text as the name column's button, so both sort buttons
                // show only their CSS styling.
                _theadStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

                // The state trigger's argument list repeats the name trigger's, in the same order.
                // Only the columnId literal differs.
                _stateColOrderByActionTrigger = new MVCViewElementCallActionTrigger();
                _stateColOrderByActionTrigger.AreaName = AREA_NAME;
                _stateColOrderByActionTrigger.ControllerName = "BlockingPolicyManagement";
                _stateColOrderByActionTrigger.ActionName = "ResultListOrderBy";
                _stateColOrderByActionTrigger.UseAjax = true;
                // These values are copied from SearchCriteria and the model now. A later change to
                // the criteria is not sent until the grid is built again on a new controller.
                _stateColOrderByActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                               new MVCViewArgument {
                                                                   // StateCol marks a click on the state header, just
                                                                   // as PolicyNameCol marks the name header.
                                                                   Name = "columnId",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = "StateCol"
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "AllWords2Search",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.AllWords2Search
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "PageNumber",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.PageNumber
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "StartIdx",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.StartIdx
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "EndIdx",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.EndIdx
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "CurrentPagingStyle",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.CurrentPagingStyle
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "DisplayAdvancedParams",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.DisplayAdvancedParams
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "OrderParam",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.OrderParam
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "SearchExecuted",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchExecuted
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "PolicyName",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.PolicyName
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "Company",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.Company
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "CompanyText",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.CompanyText
                                                                   }
                                                               },
                                                               new MVCViewArgument {
                                                                   Name = "State",
                                                                   Value = new MVCViewLiteralArgumentValue {
                                                                       Value = Model.SearchCriteria.Value.State
                                                                   }
                                                               } });

                // The trigger is attached before the sort argument is appended, which works for
                // the same reason as with the name trigger: the appended argument lands in this
                // same collection.
                _theadStateCol.OrderByButton.OnClick.Add(_stateColOrderByActionTrigger);
                // Ten percent, which is also the width given to each row's state cell.
                _theadStateCol.Width = new Unit("10%");

                // State is the third header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_theadStateCol);
                // The edit and detail columns have no resource key and empty header text, because
                // they hold only a per-row link.
                _theadEditCol = new MVCViewGridHeaderColumn(null) {
                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                                          Text = new StringValueWrapper(""),
                                          DisplayOrderBy = false,
                                          Width = new Unit("1%"),
                                      };

                // Fourth header column, used for the edit link on each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_theadEditCol);
                // The fifth and last header column, used for each row's detail link. Apart from
                // its Id, it has the same settings as the edit header.
                _theadDetailCol = new MVCViewGridHeaderColumn(null) {
                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                                          Text = new StringValueWrapper(""),
                                          DisplayOrderBy = false,
                                          Width = new Unit("1%"),
                                      };

                // After this Add the header list holds all five columns, in the order name,
                // company, state, edit, detail.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_theadDetailCol);
                // The sort argument is appended after the fixed argument list. Its value is the
                // column prefix "Name" plus a suffix from SwapSortOrder applied to the current
                // order, so a click asks for the next direction. This reads OrderParam.Value, so
                // the current order must be set before the grid is built.
                _policyNameColOrderByActionTrigger.Arguments.Add(new MVCViewArgument {
                                          Name = "sort",
                                          Value = new MVCViewLiteralArgumentValue {
                                              Value = @"Name" + SwapSortOrder<BlockingPolicySearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
                                          },
                                      });

                // Only the two Name orders mark this header as ascending or descending. Any other
                // order, including a sort by state, shows the neutral button.
                if (Model.SearchCriteria.Value.OrderParam.Value == BlockingPolicySearchOrderParamDataContract.SortByNameAsc)
                {
                    // For example, with OrderParam at SortByNameAsc, the name header gets the
                    // ascending class, and the state header below falls through to its neutral
                    // class.
                    _theadPolicyNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == BlockingPolicySearchOrderParamDataContract.SortByNameDesc)
                {
                    // A descending sort by name marks only the name header.
                    _theadPolicyNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // This is reached for every order other than the two Name values, including
                    // both State orders.
                    _theadPolicyNameCol.OrderByButton.CssClass = "OrderByButton";
                }

                // The logic matches the Name column, with the prefix "State". Both triggers derive
                // their suffix from the same current order.
                _stateColOrderByActionTrigger.Arguments.Add(new MVCViewArgument {
                                          Name = "sort",
                                          Value = new MVCViewLiteralArgumentValue {
                                              Value = @"State" + SwapSortOrder<BlockingPolicySearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
                                          },
                                      });

                // The state header shows a direction only when the current order is one of the two
                // State orders.
                if (Model.SearchCriteria.Value.OrderParam.Value == BlockingPolicySearchOrderParamDataContract.SortByStateAsc)
                {
                    // For example, with OrderParam at SortByStateAsc, the state header gets the
                    // ascending class, and the name header above has already taken the neutral
                    // class.
                    _theadStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value == BlockingPolicySearchOrderParamDataContract.SortByStateDesc)
                {
                    // A descending sort by state marks only the state header.
                    _theadStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // This is reached for every order other than the two State values, including
                    // both Name orders.
                    _theadStateCol.OrderByButton.CssClass = "OrderByButton";
                }

                // Because the local was set to null at the top, this branch always runs during the
                // build. The factory it creates captures this controller and reads the grid field.
                if (_fnCreateItem1 == null)
                {
                    // The row factory is called once per result item, with that item's row index.
                    // The index is passed on to each cell builder.
                    _fnCreateItem1 = new MVCViewGridRowCreator<BlockingPolicySearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {

                        // Each row shares the grid's own visibility wrapper, so rows hide and show
                        // together with the grid.
                        var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) {
                                      Controller = this,
                                      IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
                                  };

                        // The cell Id and HeaderId must match the header column's Id for the cell
                        // to be tied to its header. The width repeats the header's width and
                        // should be kept equal to it.
                        var columnPolicyNameCol = new MVCViewGridColumn(row, null) {
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPolicyNameCol",
                                                          HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolicyNameCol",
                                                          Width = new Unit("10%"),
                                                      };

                        // Cells are added in header order: name, company, state, edit, detail. The
                        // order must follow the HeaderColumns list, or cells will sit under the
                        // wrong headers.
                        row.Columns.Add(columnPolicyNameCol);

                        // The name cell builder is given the cell, the result item and the row
                        // index. The element it returns becomes the cell's content.
                        var spanMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(columnPolicyNameCol, item,rowIdxResultList);
                        // The returned element is added to the cell's Elements collection.
                        columnPolicyNameCol.Elements.Add(spanMatchingResultName);

                        // The company cell is 20 percent wide, matching its header.
                        var columnCompanyCol = new MVCViewGridColumn(row, null) {
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyCol",
                                                          HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol",
                                                          Width = new Unit("20%"),
                                                      };

                        // The company cell is added second, under the company header.
                        row.Columns.Add(columnCompanyCol);

                        // The company cell builder gets the same three inputs as the name builder:
                        // the cell, the item and the row index.
                        var spanMatchingResultCompanies = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(columnCompanyCol, item,rowIdxResultList);
                        // The company element is placed in the company cell.
                        columnCompanyCol.Elements.Add(spanMatchingResultCompanies);

                        // The Id and HeaderId follow the same pattern as the name cell, pointing
                        // at the thStateCol header. The ten-percent width matches that header.
                        var columnStateCol = new MVCViewGridColumn(row, null) {
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
                                                          HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                                                          Width = new Unit("10%"),
                                                      };

                        // The state cell is added third, under the state header.
                        row.Columns.Add(columnStateCol);

                        // The state cell builder receives this row's item and index, so each row
                        // shows its own item's state.
                        var spanMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(columnStateCol, item,rowIdxResultList);
                        // The state element is placed in the state cell.
                        columnStateCol.Elements.Add(spanMatchingResultState);

                        // The edit and detail cells are 1 percent wide, which keeps the link
                        // columns as narrow as their content allows.
                        var columnEditCol = new MVCViewGridColumn(row, null) {
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                                                          HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                                                          Width = new Unit("1%"),
                                                      };

                        // The edit cell is added fourth, under the empty edit header.
                        row.Columns.Add(columnEditCol);

                        // The edit link builder receives the item and row index, so each link
                        // refers to its own row's result.
                        var linkEditCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(columnEditCol, item,rowIdxResultList);
                        // The edit link becomes the content of the edit cell.
                        columnEditCol.Elements.Add(linkEditCol);

                        // The detail cell uses the same one-percent width as the edit cell, and
                        // its HeaderId points at thDetailCol.
                        var columnDetailCol = new MVCViewGridColumn(row, null) {
                                                          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                                                          HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                                                          Width = new Unit("1%"),
                                                      };

                        // The detail cell is added last, matching the fifth header.
                        row.Columns.Add(columnDetailCol);

                        // The detail link builder gets the same cell, item and index inputs as the
                        // other cell builders.
                        var linkDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(columnDetailCol, item,rowIdxResultList);
                        // The detail link becomes the content of the detail cell.
                        columnDetailCol.Elements.Add(linkDetailCol);

                        // The finished row, with its five cells in header order, is returned to
                        // the grid's row creator.
                        return row;
                    });
                }

                // Rows are produced from the MatchingResult node through the factory above. The
                // row count therefore follows the node's child items at render time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BlockingPolicySearchQueryResultSetModelValueNode, BlockingPolicySearchQueryResultSetModel>(Model.MatchingResult, _fnCreateItem1);

                // A node identifier is attached only when a result node exists and is enabled. Its
                // name equals the grid Id, which ties the posted node back to this grid.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the same MatchingResult node that the grid reads
                    // through ValueNode and RowCreator. Because this checks the node itself rather
                    // than its Value, an enabled node with no result set still gets an identifier.
                    var id = new MVCViewElementNodeIdentifier(Model.MatchingResult) {
                                  Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                              };

                    // The identifier is stored on the model node itself. A node that already had
                    // one has it replaced.
                    Model.MatchingResult.NodeId = id;
                }
            } // if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
        }
    }
}
