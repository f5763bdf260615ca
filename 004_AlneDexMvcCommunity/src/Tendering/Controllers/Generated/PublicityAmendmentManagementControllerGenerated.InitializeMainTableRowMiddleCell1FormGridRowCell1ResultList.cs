/*
 * Builds the search-result grid for the publicity amendment page from this controller's model. It
 * is one partial of a generated controller class. The grid holds two kinds of state. Values such
 * as paginator counts, sort arguments and header CSS classes are read once, when the grid is first
 * built. The rows, the visibility and the bound value are read through delegates or through the
 * MatchingResult node each time the grid renders. Cell content, the paging-style link and the
 * parent cell come from other fields and initialisers of the same class. At the end, the result
 * node is tied back to the grid by the grid's Id.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class PublicityAmendmentManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<PublicityAmendmentManagementModel>
    {
        /// <summary>
        /// Builds the result grid once and caches it in the field, so later calls reuse the same
        /// grid and its columns, paginators and sort triggers. The grid is hidden in custom search
        /// mode. When a result set exists, it gets two paginators for the same page action. It has
        /// four sortable columns, whose sort buttons reflect the current order, and two narrow link
        /// columns. Rows are built lazily from Model.MatchingResult through a row creator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy initialisation: everything below runs only on the first call. Any model state
            // read here, such as the order parameter or the search criteria, is captured as it
            // stands at that moment.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same text.
                StringValueWrapper helpText = new StringValueWrapper("");
                // The constructor argument is the page-qualified form of the grid's Id: the dotted
                // prefix Community.Tendering.PublicityAmendmentManagement, then the same
                // underscore path that is set as Id two lines below. The header columns further
                // down follow this pattern, with one difference. Their constructor strings end in
                // td plus the column name, while their Ids end in th plus the column name. The two
                // strings of a header are therefore not interchangeable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_" +
                        "trGridRow_tdCell1_grdResultList");
                // Gives the grid a reference back to this controller. The order-by buttons and
                // every row created later get the same reference, so all elements of the grid
                // share one controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // The Id is the full underscore path from tblMainTable down to grdResultList. Each
                // header Id and each cell's HeaderId is this path plus _th and a column name, and
                // the node identifier at the end uses this path as its Name. Renaming the grid
                // therefore means renaming all of those strings to match.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The value node is read through a delegate, so the grid sees whatever
                // Model.MatchingResult holds when it renders, not when it was built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () =>
                {
                    // The closure caches nothing and reads Model on every call. If the model's
                    // MatchingResult node is replaced after the grid is built, the grid sees the
                    // new node.
                    return Model.MatchingResult;
                };
                // Visibility is a delegate, so it is evaluated at render time. A null
                // CustomSearchMode value compares as "not true", which leaves the grid visible;
                // only an explicit true hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    // Worked values: true gives false, so the grid is hidden; false gives true, so
                    // the grid is shown. The row creator later hands this same wrapper to each
                    // row.
                    return (Model.CustomSearchMode.Value.Value != true);
                }
                );
                // ParentElement takes the value the enclosing cell field holds right now. This
                // method never assigns that field, so it must already be set before the first
                // call. Because of the lazy guard, the grid keeps whatever parent it got on that
                // first call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = helpText;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = helpText;
                // This class styles only the table element. The sort-arrow classes on the header
                // buttons are set separately near the end of the method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "VortalGrid";
                // Selection is switched off for this grid. The only per-row actions built in this
                // method are the Edit and Detail links added by the row creator.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators need the child count and the "has more" flag of the result set. With
                // no result set, the grid is built with no paginators and no paging-style button.
                if ((Model.MatchingResult.Value != null))
                {
                    // Both paginators post to the same ResultListGoToPage action with the full set
                    // of view arguments, so the search criteria survive a page change.
                    MVCViewNumberedPaginatorGrid grdResultListNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own trigger instance, created with new. The two
                    // triggers are configured identically, but changing one does not change the
                    // other. Unlike the sort buttons, these triggers are post-back triggers and no
                    // UseAjax value is set on them.
                    grdResultListNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // The same AREA_NAME is used for every trigger in this method, so paging and
                    // sorting resolve in one area.
                    grdResultListNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    // Action and controller names are plain strings and are not checked at compile
                    // time. Renaming the ResultListGoToPage action means changing this literal and
                    // its twin on the gradual-bind paginator.
                    grdResultListNumberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    grdResultListNumberedPaginator.PostBackTrigger.ControllerName = "PublicityAmendmentManagement";
                    // The argument collection is taken now, so it reflects the model state at the
                    // time the grid is first built.
                    grdResultListNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Adding a paginator here does not make it the active one; ActivePaginator is
                    // assigned separately below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListNumberedPaginator);
                    // This paginator is built from the same two values as the numbered one, read
                    // again from Model.MatchingResult.Value, so both start from the same child
                    // count and more-data flag. It is also attached to the same grid through the
                    // third constructor argument.
                    MVCViewGradualBindPaginatorGrid grdResultListGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    grdResultListGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdResultListGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdResultListGradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    grdResultListGradualBindPaginator.PostBackTrigger.ControllerName = "PublicityAmendmentManagement";
                    // This is a second, separate call to GetAllMvcViewArguments. It runs right
                    // after the first, with the model in the same state, so both paginators are
                    // given arguments built from identical model values.
                    grdResultListGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListGradualBindPaginator);
                    // The gradual-bind paginator is made active, even though the numbered one was
                    // added first. The paging-style button switches between the two.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultListGradualBindPaginator;
                    // The change-paging-style link must be initialised before it is assigned, or
                    // the grid would get an uninitialised field value.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Every sortable header follows the same pattern. It gets an order-by button whose
                // AJAX trigger calls ResultListOrderBy with its columnId and all current search
                // values, so the search is repeated unchanged apart from the ordering.
                MVCViewGridHeaderColumn resultListhCompanyCol = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdCompanyCol");
                // The header Id is the grid Id plus _thCompanyCol. The Company cell in the row
                // creator names this exact string as its HeaderId, and that string is what ties
                // the cell to this header.
                resultListhCompanyCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol";
                // The caption is a fixed literal. It is independent of the dotted key passed to
                // the constructor, so changing one does not change the other.
                resultListhCompanyCol.Text = new StringValueWrapper("Company");
                // DisplayOrderBy is true for the four data columns and false for the two link
                // columns. That split matches which headers get an OrderByButton.
                resultListhCompanyCol.DisplayOrderBy = true;
                // The button is constructed with null, like the Edit and Detail headers. Its
                // controller, caption, click trigger and CSS class are all assigned afterwards,
                // and the CSS class is the last of these.
                resultListhCompanyCol.OrderByButton = new MVCViewButton(null);
                resultListhCompanyCol.OrderByButton.Controller = this;
                // The button has no visible caption. Its look, the sort arrow, comes only from the
                // CSS class set further down.
                resultListhCompanyCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This is a call-action trigger, not a post-back trigger like the paginators use.
                // With UseAjax set to true below, a click on the Company sort button calls
                // ResultListOrderBy through AJAX.
                MVCViewElementCallActionTrigger companyOrderByAction = new MVCViewElementCallActionTrigger();
                companyOrderByAction.AreaName = AREA_NAME;
                companyOrderByAction.ControllerName = "PublicityAmendmentManagement";
                companyOrderByAction.ActionName = "ResultListOrderBy";
                companyOrderByAction.UseAjax = true;
                // Exactly 14 entries: columnId followed by 13 search and paging values. The same
                // list is repeated for each sortable column and must be kept in step with what the
                // ResultListOrderBy action expects. A "sort" argument is appended to this
                // collection later, making 15.
                companyOrderByAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[14] {
                        new MVCViewArgument() {
                                // columnId is the only one of the 14 entries that differs between
                                // the four sort triggers: CompanyCol, ActivationDateCol,
                                // ExpirationDateCol and StateCol. Each value is the suffix of its
                                // header's Id after _th.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = "CompanyCol"
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.AllWords2Search
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.PageNumber
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.StartIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.EndIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CurrentPagingStyle
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.DisplayAdvancedParams
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.OrderParam
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchExecuted
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.CompanyId
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyIdText",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CompanyIdText
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ActivationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ActivationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ExpirationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ExpirationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "State",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.State
                                    }
                            }
                    });
                // The trigger is attached to the button here. Its sort argument is added further
                // down through the companyOrderByAction variable, after all six headers are
                // registered.
                resultListhCompanyCol.OrderByButton.OnClick.Add(companyOrderByAction);
                // The column widths here (30, 20, 20, 10, 1 and 1 percent) must match the widths
                // set on the row cells in the row creator, or headers and cells will misalign.
                resultListhCompanyCol.Width = new System.Web.UI.WebControls.Unit("30%");
                // Headers are added in display order, starting with Company. The widths of the six
                // headers are 30, 20, 20, 10, 1 and 1 percent, which add up to 82 percent, not
                // 100.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListhCompanyCol);
                // The Active From header is built the same way as the Company header. Only the
                // key, Id, caption, columnId and width differ. Its sort argument later uses the
                // ActivationDate key.
                MVCViewGridHeaderColumn resultListhActivationDateCol = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdActivationDateCol");
                // Id suffix _thActivationDateCol, which the Active From cell in the row creator
                // repeats as its HeaderId.
                resultListhActivationDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationDateCol";
                resultListhActivationDateCol.Text = new StringValueWrapper("Active From");
                resultListhActivationDateCol.DisplayOrderBy = true;
                resultListhActivationDateCol.OrderByButton = new MVCViewButton(null);
                resultListhActivationDateCol.OrderByButton.Controller = this;
                // The caption is a non-breaking space, as on the other sort buttons, so the button
                // has no visible label text.
                resultListhActivationDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This trigger is a new object of its own. It is configured like the Company
                // trigger, but only the ActivationDate sort argument is added to it later.
                MVCViewElementCallActionTrigger activationDateOrderByAction = new MVCViewElementCallActionTrigger();
                activationDateOrderByAction.AreaName = AREA_NAME;
                activationDateOrderByAction.ControllerName = "PublicityAmendmentManagement";
                activationDateOrderByAction.ActionName = "ResultListOrderBy";
                activationDateOrderByAction.UseAjax = true;
                // A separate 14-entry array and collection, built from the same model values as
                // the Company one. Because the four collections are independent, each trigger can
                // later get its own sort argument without touching the others.
                activationDateOrderByAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[14] {
                        new MVCViewArgument() {
                                // ActivationDateCol is the Active From header Id suffix after _th.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = "ActivationDateCol"
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.AllWords2Search
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.PageNumber
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.StartIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.EndIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CurrentPagingStyle
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.DisplayAdvancedParams
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.OrderParam
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchExecuted
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.CompanyId
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyIdText",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CompanyIdText
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ActivationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ActivationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ExpirationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ExpirationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "State",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.State
                                    }
                            }
                    });
                resultListhActivationDateCol.OrderByButton.OnClick.Add(activationDateOrderByAction);
                // 20 percent, the same as Active Until. The matching cell in the row creator also
                // uses 20%.
                resultListhActivationDateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListhActivationDateCol);
                // The Active Until header, built like the two before it. It sorts by the
                // ExpirationDate key.
                MVCViewGridHeaderColumn resultListhExpirationDateCol = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdExpirationDateCol");
                // Id suffix _thExpirationDateCol, which the Active Until cell in the row creator
                // repeats as its HeaderId.
                resultListhExpirationDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExpirationDateCol";
                resultListhExpirationDateCol.Text = new StringValueWrapper("Active Until");
                resultListhExpirationDateCol.DisplayOrderBy = true;
                resultListhExpirationDateCol.OrderByButton = new MVCViewButton(null);
                resultListhExpirationDateCol.OrderByButton.Controller = this;
                resultListhExpirationDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger expirationDateOrderByAction = new MVCViewElementCallActionTrigger();
                expirationDateOrderByAction.AreaName = AREA_NAME;
                expirationDateOrderByAction.ControllerName = "PublicityAmendmentManagement";
                expirationDateOrderByAction.ActionName = "ResultListOrderBy";
                expirationDateOrderByAction.UseAjax = true;
                // Each Value expression in this array is evaluated once, now, rather than through
                // a delegate as ValueNode and IsVisible are. A later change to SearchCriteria does
                // not reach this trigger, because the lazy guard never rebuilds it.
                expirationDateOrderByAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[14] {
                        new MVCViewArgument() {
                                // ExpirationDateCol is this header's Id suffix after _th.
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = "ExpirationDateCol"
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.AllWords2Search
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.PageNumber
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.StartIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.EndIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CurrentPagingStyle
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.DisplayAdvancedParams
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.OrderParam
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchExecuted
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.CompanyId
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyIdText",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CompanyIdText
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ActivationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ActivationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ExpirationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ExpirationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "State",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.State
                                    }
                            }
                    });
                resultListhExpirationDateCol.OrderByButton.OnClick.Add(expirationDateOrderByAction);
                resultListhExpirationDateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListhExpirationDateCol);
                // The Status header. Its columnId is StateCol and every trigger passes the search
                // value under the name State, but its sort key further down is ActivationState.
                MVCViewGridHeaderColumn resultListhStateCol = new MVCViewGridHeaderColumn("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_t" +
                        "blForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                // Id suffix _thStateCol, which the Status cell in the row creator repeats as its
                // HeaderId.
                resultListhStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                resultListhStateCol.Text = new StringValueWrapper("Status");
                resultListhStateCol.DisplayOrderBy = true;
                resultListhStateCol.OrderByButton = new MVCViewButton(null);
                resultListhStateCol.OrderByButton.Controller = this;
                resultListhStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger stateOrderByAction = new MVCViewElementCallActionTrigger();
                stateOrderByAction.AreaName = AREA_NAME;
                stateOrderByAction.ControllerName = "PublicityAmendmentManagement";
                stateOrderByAction.ActionName = "ResultListOrderBy";
                stateOrderByAction.UseAjax = true;
                stateOrderByAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[14] {
                        new MVCViewArgument() {
                                Name = "columnId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = "StateCol"
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.AllWords2Search
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "PageNumber",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.PageNumber
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "StartIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.StartIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "EndIdx",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.EndIdx
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CurrentPagingStyle
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.DisplayAdvancedParams
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "OrderParam",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.OrderParam
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchExecuted
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyId",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.CompanyId
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "CompanyIdText",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.CompanyIdText
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ActivationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ActivationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "ExpirationDate",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.ExpirationDate
                                    }
                            }
                        , new MVCViewArgument() {
                                Name = "State",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = Model.SearchCriteria.Value.State
                                    }
                            }
                    });
                resultListhStateCol.OrderByButton.OnClick.Add(stateOrderByAction);
                // 10 percent. With 30, 20 and 20 before it, the four sortable columns take 80
                // percent, and the two 1% link columns bring the total to 82.
                resultListhStateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListhStateCol);
                // The Edit and Detail headers have no resource key, no text and no sort button.
                // They only reserve 1% slots for the per-row links.
                MVCViewGridHeaderColumn resultListhEditCol = new MVCViewGridHeaderColumn(null);
                // The Id ends in _thEditCol, and the Edit cell's HeaderId in the row creator
                // matches it. No button or trigger is created for this header, so no sort argument
                // is added for it later.
                resultListhEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                resultListhEditCol.Text = new StringValueWrapper("");
                resultListhEditCol.DisplayOrderBy = false;
                resultListhEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListhEditCol);
                // The Detail header has the same shape as the Edit header. It is the last header
                // added, matching the last cell the row creator adds.
                MVCViewGridHeaderColumn resultListhDetailCol = new MVCViewGridHeaderColumn(null);
                resultListhDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                resultListhDetailCol.Text = new StringValueWrapper("");
                resultListhDetailCol.DisplayOrderBy = false;
                resultListhDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListhDetailCol);
                // Each sort trigger gets a "sort" value made of a column key plus the result of
                // SwapSortOrder on the current order. The keys are Name, ActivationDate,
                // ExpirationDate and ActivationState. Note that the key is not the same as the
                // header label: the Company column sorts by "Name" and Status sorts by
                // "ActivationState".
                companyOrderByAction.Arguments.Add(
                        new MVCViewArgument() {
                                Name = "sort",
                                Value = new MVCViewLiteralArgumentValue() {
                                        Value = ("Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                                    }
                            });
                // The CSS class shows the current direction only on the column that the active
                // OrderParam belongs to. Every other column falls back to the neutral
                // "OrderByButton" class. An OrderParam that matches no column leaves all four
                // neutral.
                if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.Name_Asc))
                {
                    // Reached only for Name_Asc. Example: with OrderParam Name_Asc, the Company
                    // button gets OrderByButtonASC. The three checks below then each fall through
                    // to their neutral class, because Name_Asc matches none of their values.
                    resultListhCompanyCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Checked only when the value is not Name_Asc, so at most one of the two
                    // direction classes is ever chosen for this button.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.Name_Desc))
                    {
                        resultListhCompanyCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // The neutral class covers every value other than Name_Asc and Name_Desc,
                        // including the values that belong to the other three columns.
                        resultListhCompanyCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                {
                    // The braces only scope each column's sort setup. They do not add a condition,
                    // so every column is always processed.
                    activationDateOrderByAction.Arguments.Add(
                            new MVCViewArgument() {
                                    Name = "sort",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ("ActivationDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                                        }
                                });
                    // Example: with OrderParam ActivationDate_Desc, the Company check above gave
                    // OrderByButton. This check fails, the next one gives Active From
                    // OrderByButtonDESC, and Active Until and Status both end on OrderByButton.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.ActivationDate_Asc))
                    {
                        resultListhActivationDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // Checked only when the value is not ActivationDate_Asc.
                        if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.ActivationDate_Desc))
                        {
                            resultListhActivationDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            // The neutral class is used for every value outside the two
                            // ActivationDate ones.
                            resultListhActivationDateCol.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                {
                    // The ExpirationDate key gets the same kind of suffix as the other three
                    // columns. SwapSortOrder is called once per column, each time with the same
                    // OrderParam value, so only the key prefix separates the four sort arguments.
                    expirationDateOrderByAction.Arguments.Add(
                            new MVCViewArgument() {
                                    Name = "sort",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ("ExpirationDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                                        }
                                });
                    // Only ExpirationDate_Asc and ExpirationDate_Desc change this button from the
                    // neutral class.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.ExpirationDate_Asc))
                    {
                        resultListhExpirationDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // Checked only when the value is not ExpirationDate_Asc.
                        if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.ExpirationDate_Desc))
                        {
                            resultListhExpirationDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            resultListhExpirationDateCol.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                {
                    // The Status column uses the ActivationState order values.
                    stateOrderByAction.Arguments.Add(
                            new MVCViewArgument() {
                                    Name = "sort",
                                    Value = new MVCViewLiteralArgumentValue() {
                                            Value = ("ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))
                                        }
                                });
                    // ActivationState_Asc and ActivationState_Desc are the values tied to the
                    // Status column. The State entry in the argument arrays comes from
                    // SearchCriteria.State and is a separate value.
                    if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.ActivationState_Asc))
                    {
                        resultListhStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else
                    {
                        // Checked only when the value is not ActivationState_Asc. After this, all
                        // four header buttons have a CSS class.
                        if ((Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract.ActivationState_Desc))
                        {
                            resultListhStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                        else
                        {
                            resultListhStateCol.OrderByButton.CssClass = "OrderByButton";
                        }
                    }
                }
                // Display the associated columns to each row (MVCViewGridDataRow) using a GridRowsCreator and prepare Detail Link
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<PublicityAmendmentSearchQueryResultSetModelValueNode> resultListRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<PublicityAmendmentSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                    {
                        // Each row takes its visibility wrapper from the grid, so rows are hidden
                        // together with the grid in custom search mode.
                        MVCViewGridRow resultListrow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) {
                                Controller = this}
                        // A new row object is built on every call of this lambda. Its index,
                        // rowIdxResultList, is given to the row constructor and is also passed to
                        // each cell initialiser below.
                        ;
                        // Cells are added in the same order as the header columns, and each cell's
                        // HeaderId names the matching header Id. Reordering one list without the
                        // other breaks the pairing.
                        resultListrow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        // Each cell is created with the row as its parent and null as the second
                        // argument. Its Id, HeaderId and width are set afterwards.
                        MVCViewGridColumn resultListtdCompanyCol = new MVCViewGridColumn(resultListrow, null);
                        // The cell Id is a fixed literal with no row index, so the Company cell of
                        // every row gets this same Id. Its pattern is the grid Id plus td_th and
                        // the column name.
                        resultListtdCompanyCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyCol";
                        resultListtdCompanyCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol";
                        // 30%, equal to the Company header width.
                        resultListtdCompanyCol.Width = new System.Web.UI.WebControls.Unit("30%");
                        resultListrow.Columns.Add(resultListtdCompanyCol);
                        // Declared here and filled from the initialiser below, which decides what
                        // the span shows for this row's item.
                        MVCViewSpan resultListCompanyColMatchingResultCompanyName;
                        // Each cell's content is created by its own initialiser. It receives the
                        // cell, the row item and the row index, so element ids can be made unique
                        // per row.
                        resultListCompanyColMatchingResultCompanyName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompanyNameElement(resultListtdCompanyCol, item, rowIdxResultList);
                        resultListtdCompanyCol.Elements.Add(resultListCompanyColMatchingResultCompanyName);
                        MVCViewGridColumn resultListtdActivationDateCol = new MVCViewGridColumn(resultListrow, null);
                        // The trailing empty string adds nothing. The Id is the grid path plus
                        // grdResultListtd_thActivationDateCol, the same pattern as the other
                        // cells.
                        resultListtdActivationDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationDateCol" +
                            "";
                        resultListtdActivationDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationDateCol";
                        // 20%, equal to the Active From header width.
                        resultListtdActivationDateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                        resultListrow.Columns.Add(resultListtdActivationDateCol);
                        MVCViewDateTimeBox resultListActivationDate;
                        // The date cell gets its content from InitializeActivationDateElement,
                        // which takes the same three arguments as the span initialisers: the cell,
                        // the item and the row index.
                        resultListActivationDate = InitializeActivationDateElement(resultListtdActivationDateCol, item, rowIdxResultList);
                        resultListtdActivationDateCol.Elements.Add(resultListActivationDate);
                        MVCViewGridColumn resultListtdExpirationDateCol = new MVCViewGridColumn(resultListrow, null);
                        // The literal is split as ...thExpirationDateCo plus l. The parts join to
                        // _thExpirationDateCol, so this Id follows the same pattern as the other
                        // cells.
                        resultListtdExpirationDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thExpirationDateCo" +
                            "l";
                        resultListtdExpirationDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExpirationDateCol";
                        // 20%, equal to the Active Until header width.
                        resultListtdExpirationDateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                        resultListrow.Columns.Add(resultListtdExpirationDateCol);
                        MVCViewDateTimeBox resultListExpirationDate4;
                        // InitializeExpirationDate4Element supplies the date box for this cell
                        // from the same cell, item and row index.
                        resultListExpirationDate4 = InitializeExpirationDate4Element(resultListtdExpirationDateCol, item, rowIdxResultList);
                        resultListtdExpirationDateCol.Elements.Add(resultListExpirationDate4);
                        MVCViewGridColumn resultListtdStateCol = new MVCViewGridColumn(resultListrow, null);
                        resultListtdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        resultListtdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        // 10%, equal to the Status header width.
                        resultListtdStateCol.Width = new System.Web.UI.WebControls.Unit("10%");
                        resultListrow.Columns.Add(resultListtdStateCol);
                        MVCViewSpan resultListStateColMatchingResultState;
                        // The Status cell's content comes from a span initialiser, like the
                        // Company cell, not from a date box.
                        resultListStateColMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(resultListtdStateCol, item, rowIdxResultList);
                        resultListtdStateCol.Elements.Add(resultListStateColMatchingResultState);
                        MVCViewGridColumn resultListtdEditCol = new MVCViewGridColumn(resultListrow, null);
                        resultListtdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        resultListtdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        // 1%, the same narrow width as the Edit header. The link returned below is
                        // this cell's only content.
                        resultListtdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
                        resultListrow.Columns.Add(resultListtdEditCol);
                        MVCViewLink resultListEditColEditColLink;
                        // The Edit link is built per row from the item and the row index. Any
                        // target it points to is set inside that initialiser, not here.
                        resultListEditColEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(resultListtdEditCol, item, rowIdxResultList);
                        resultListtdEditCol.Elements.Add(resultListEditColEditColLink);
                        MVCViewGridColumn resultListtdDetailCol = new MVCViewGridColumn(resultListrow, null);
                        resultListtdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                        resultListtdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                        // 1%, equal to the Detail header width.
                        resultListtdDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                        resultListrow.Columns.Add(resultListtdDetailCol);
                        MVCViewLink resultListDetailColDetailColLink;
                        // The Detail link is built per row the same way as the Edit link, from the
                        // item and the row index.
                        resultListDetailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(resultListtdDetailCol, item, rowIdxResultList);
                        resultListtdDetailCol.Elements.Add(resultListDetailColDetailColLink);
                        // Returns a row with six cells in header order: Company, Active From,
                        // Active Until, Status, Edit, Detail. This lambda is passed, together with
                        // MatchingResult, to the MVCViewGridCollectionValueNodeRowsCreator
                        // assigned just below.
                        return resultListrow;
                    }
                    );
                // The rows creator is bound to the MatchingResult node itself rather than to its
                // current value, so rows come from whatever the node holds at render time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PublicityAmendmentSearchQueryResultSetModelValueNode, PublicityAmendmentSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
                // The node identifier is assigned only when the result node exists and is enabled.
                // It ties the node to the grid's element name.
                if ((((Model.MatchingResult != null) 
                            && Model.MatchingResult.IsEnabled) 
                            == true))
                {
                    // The identifier wraps the MatchingResult node. Nothing built above depends on
                    // this step, so the grid is complete whether or not the condition holds.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name is exactly the grid's Id string, so the node and the grid share one
                    // name.
                    nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // This assignment sits behind the null check on the grid field, so this method
                    // sets NodeId at most once. If MatchingResult is missing or disabled on that
                    // first call, this method never sets NodeId.
                    Model.MatchingResult.NodeId = nodeIdentifier;
                }
            }
        }
    }
    
}
