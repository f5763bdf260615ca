/*
 * Lazily builds the contracts grid for this controller's model and keeps it in the
 * _grdContractGrid field, so the work happens only while that field is null. It creates six header
 * columns in a fixed order. Each header has a sort button whose CSS class mirrors
 * Model.ContractGridSortOrder and whose click posts an Ajax call to ContractGridOrderBy with a
 * column id and a sort value. It then attaches a row creator that turns each result node into a
 * row of six cells, linked back to the headers by HeaderId and filled by the separate
 * Initialize…Element methods. Last, it names the model's contracts node after the grid and
 * registers the grid as a view element.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Properties
        #endregion

        #region Initializers

        /// <summary>
        /// Initialize the contract grid element.
        /// </summary>
        public virtual void InitializeContractGridElement()
        {
            // initialize element if it's null
            if (_grdContractGrid == null)
            {
                // One empty wrapper is shared by the grid's help text and its title.
                StringValueWrapper empty = new StringValueWrapper("");

                // Each header column is paired with the trigger its sort button fires on click.
                MVCViewGridHeaderColumn thContractReferenceCol;
                // Each local is declared here and assigned exactly once further down. Once the
                // method returns, the headers and triggers can be reached only through the grid's
                // HeaderColumns collection and each button's OnClick collection.
                MVCViewElementCallActionTrigger thContractReferenceCol_contractGridOrderByAction;
                MVCViewGridHeaderColumn thContractSupplierCol;
                MVCViewElementCallActionTrigger thContractSupplierCol_contractGridOrderByAction;
                MVCViewGridHeaderColumn thContractConfirmationDateCol;
                MVCViewElementCallActionTrigger thContractConfirmationDateCol_contractGridOrderByAction;
                MVCViewGridHeaderColumn thContractApprovalDateCol;
                MVCViewElementCallActionTrigger thContractApprovalDateCol_contractGridOrderByAction;
                MVCViewGridHeaderColumn thContractStateCol;
                MVCViewElementCallActionTrigger thContractStateCol_contractGridOrderByAction;
                MVCViewGridHeaderColumn thContractValueCol;
                MVCViewElementCallActionTrigger thContractValueCol_contractGridOrderByAction;
                // initialize grdContractGrid element

                _grdContractGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdContractGrid")
                {
                    Controller = this,
                    Id = "grdContractGrid",
                    ValueNode = () => Model.ContractWidgetContractsGrid,
                    CssClass = @"GridContainer_2",
                    ParentElement = _sumContractsInfo,
                    HelpText = empty,
                    Title = empty,
                    TableCssClass = @"FenlalioGrid_2",
                    
                    IsSelectable = false
                };
                // The header Id is built from the grid id, an underscore, "th" and the column
                // name, which gives "grdContractGrid_thContractReferenceCol". The body cells in
                // the row creator use this exact string as their HeaderId. DisplayOrderBy is set
                // and an OrderByButton is supplied, so this header carries a sort button that
                // starts with no controller and the neutral class.
                thContractReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdContractReferenceCol@")
                {
                    Id = "grdContractGrid_thContractReferenceCol",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                        
                    },
                };
                // The button starts with the neutral "OrderByButton" class. It switches to the ASC
                // or DESC class only when the stored sort order names this column exactly, so at
                // most one header shows a direction at a time.
                if (Model.ContractGridSortOrder != null && Model.ContractGridSortOrder.HasValue)
                {
                    // The comparison is an exact, case-sensitive string match against the column
                    // key plus the direction suffix. A stored value such as "contractreferenceasc"
                    // would leave the button neutral.
                    if (Model.ContractGridSortOrder.Value.Equals("ContractReferenceASC"))
                    {
                        // Worked example: a stored order of "ContractReferenceASC" gives this
                        // header "OrderByButtonASC". A stored order of "ContractSupplierDESC"
                        // leaves this header at "OrderByButton" and marks only the Supplier
                        // header, with "OrderByButtonDESC".
                        thContractReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.ContractGridSortOrder.Value.Equals("ContractReferenceDESC"))
                    {
                        // This branch is taken only when the first comparison failed, so one
                        // header can never hold both direction classes.
                        thContractReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The button is built without a controller, so it is attached here before its
                // click trigger is wired.
                thContractReferenceCol.OrderByButton.Controller = this;
                // A non-breaking space gives the button some text to render, so it is not empty in
                // the markup while its icon comes from the CSS class.
                thContractReferenceCol.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // Every header posts to the same ContractGridOrderBy action. Only the literal
                // column id and sort key tell the columns apart.
                thContractReferenceCol_contractGridOrderByAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "ContractGridOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The columnId and sort argument names must match the parameters of
                            // the ContractGridOrderBy action, because the Ajax call binds them by
                            // name.
                            Name = @"columnId",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractReferenceCol",
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"sort",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractReference" + SwapSortOrder(Model.ContractGridSortOrder.Value, "ContractReferenceASC"),
                            },
                        }
                    }
                )
                };
                // The trigger is added to the button's OnClick only after all its arguments are
                // fixed. The sort value is captured as a literal when the grid is built, so it
                // reflects the sort order at that moment.
                thContractReferenceCol.OrderByButton.OnClick.Add(thContractReferenceCol_contractGridOrderByAction);
                // Headers are added in display order. Each body cell below points back to its
                // header through HeaderId, so header ids and cell HeaderIds must stay in step.
                _grdContractGrid.HeaderColumns.Add(thContractReferenceCol);
                // The Supplier column repeats the Reference pattern exactly, and only the caption,
                // ids and sort key change. Renaming a column's key means editing, in step, the
                // header Id, the ASC and DESC comparison strings, the columnId literal, the sort
                // prefix, SwapSortOrder's second argument and the cell HeaderId in the row
                // creator.
                thContractSupplierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdContractSupplierCol@")
                {
                    Id = "grdContractGrid_thContractSupplierCol",
                    Text = new StringValueWrapper("Supplier"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                        
                    },
                };
                // The same guard is evaluated once for each header. The sort order is read again
                // for every column instead of being held in a local, so all six checks see
                // whatever value the model holds at that moment.
                if (Model.ContractGridSortOrder != null && Model.ContractGridSortOrder.HasValue)
                {
                    if (Model.ContractGridSortOrder.Value.Equals("ContractSupplierASC"))
                    {
                        // Only this header's class changes here. The other five headers are
                        // decided by their own checks, which are independent of this one.
                        thContractSupplierCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.ContractGridSortOrder.Value.Equals("ContractSupplierDESC"))
                    {
                        thContractSupplierCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The controller is attached only after the CSS class has been settled, because
                // the class checks above touch only CssClass.
                thContractSupplierCol.OrderByButton.Controller = this;
                thContractSupplierCol.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // This trigger is a fresh instance that belongs to the Supplier button alone.
                // Sharing one trigger across headers would give them all the same literal column
                // id and sort value.
                thContractSupplierCol_contractGridOrderByAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "ContractGridOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The columnId literal is the header Id with the "grdContractGrid_th"
                            // prefix removed. For this column that is "ContractSupplierCol", and
                            // this short form is what the action receives.
                            Name = @"columnId",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractSupplierCol",
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"sort",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractSupplier" + SwapSortOrder(Model.ContractGridSortOrder.Value, "ContractSupplierASC"),
                            },
                        }
                    }
                )
                };
                // Once the trigger has been added to OnClick, the button is complete. The header
                // is added to the grid only after that, so the grid never holds a header whose
                // button has no click action.
                thContractSupplierCol.OrderByButton.OnClick.Add(thContractSupplierCol_contractGridOrderByAction);
                // Supplier is the second header. Its position has to match the second cell that
                // the row creator adds to each row.
                _grdContractGrid.HeaderColumns.Add(thContractSupplierCol);
                // The header text is "Confirmation Date" with a space, while the sort key
                // "ContractConfirmationDate" has none. The caption can change freely, but the key
                // has to keep matching the stored sort order strings.
                thContractConfirmationDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdContractConfirmationDateCol@")
                {
                    Id = "grdContractGrid_thContractConfirmationDateCol",
                    Text = new StringValueWrapper("Confirmation Date"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                        
                    },
                };
                // If the stored order names a different column, or some value outside the six
                // keys, neither branch below runs and this header keeps the neutral class.
                if (Model.ContractGridSortOrder != null && Model.ContractGridSortOrder.HasValue)
                {
                    if (Model.ContractGridSortOrder.Value.Equals("ContractConfirmationDateASC"))
                    {
                        thContractConfirmationDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.ContractGridSortOrder.Value.Equals("ContractConfirmationDateDESC"))
                    {
                        thContractConfirmationDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The order is the same for every header: settle the class, attach the controller,
                // set the placeholder text, build the trigger, add it to OnClick, then add the
                // header to the grid.
                thContractConfirmationDateCol.OrderByButton.Controller = this;
                thContractConfirmationDateCol.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // AreaName, ControllerName and ActionName together address the one action that
                // every header calls. Only the two literal arguments differ from one column to the
                // next.
                thContractConfirmationDateCol_contractGridOrderByAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "ContractGridOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Argument order is columnId first, then sort. Binding goes by name,
                            // so the order matters only for how the collection is listed.
                            Name = @"columnId",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractConfirmationDateCol",
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"sort",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractConfirmationDate" + SwapSortOrder(Model.ContractGridSortOrder.Value, "ContractConfirmationDateASC"),
                            },
                        }
                    }
                )
                };
                // The sort literal inside this trigger was computed from the sort order at build
                // time. If the model's sort order changes later, an existing button still posts
                // the value it was built with.
                thContractConfirmationDateCol.OrderByButton.OnClick.Add(thContractConfirmationDateCol_contractGridOrderByAction);
                _grdContractGrid.HeaderColumns.Add(thContractConfirmationDateCol);
                // Approval Date is the fourth header. The sort argument is "ContractApprovalDate"
                // followed by whatever SwapSortOrder returns for the current order and
                // "ContractApprovalDateASC". The second argument to SwapSortOrder is always this
                // column's own ASC key.
                thContractApprovalDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdContractApprovalDateCol@")
                {
                    Id = "grdContractGrid_thContractApprovalDateCol",
                    Text = new StringValueWrapper("Approval Date"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                        
                    },
                };
                // The class checks below cover only the two keys for this column. An ASC or DESC
                // key that belongs to another column is handled by that column's block.
                if (Model.ContractGridSortOrder != null && Model.ContractGridSortOrder.HasValue)
                {
                    if (Model.ContractGridSortOrder.Value.Equals("ContractApprovalDateASC"))
                    {
                        thContractApprovalDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.ContractGridSortOrder.Value.Equals("ContractApprovalDateDESC"))
                    {
                        thContractApprovalDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                thContractApprovalDateCol.OrderByButton.Controller = this;
                thContractApprovalDateCol.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // The whole trigger is built in one object initializer. The Arguments collection
                // is filled from an array literal, so both arguments exist before the trigger is
                // added to the button.
                thContractApprovalDateCol_contractGridOrderByAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "ContractGridOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // "ContractApprovalDateCol" matches the column part of the header Id
                            // "grdContractGrid_thContractApprovalDateCol". It has to stay in step
                            // with that Id.
                            Name = @"columnId",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractApprovalDateCol",
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"sort",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractApprovalDate" + SwapSortOrder(Model.ContractGridSortOrder.Value, "ContractApprovalDateASC"),
                            },
                        }
                    }
                )
                };
                thContractApprovalDateCol.OrderByButton.OnClick.Add(thContractApprovalDateCol_contractGridOrderByAction);
                // After this line the grid holds four headers: Reference, Supplier, Confirmation
                // Date and Approval Date.
                _grdContractGrid.HeaderColumns.Add(thContractApprovalDateCol);
                // The State column repeats the same steps with the key "ContractState" and the
                // caption "State".
                thContractStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdContractStateCol@")
                {
                    Id = "grdContractGrid_thContractStateCol",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                        
                    },
                };
                // As for every header, the class changes only when the stored order equals
                // "ContractStateASC" or "ContractStateDESC" exactly.
                if (Model.ContractGridSortOrder != null && Model.ContractGridSortOrder.HasValue)
                {
                    if (Model.ContractGridSortOrder.Value.Equals("ContractStateASC"))
                    {
                        thContractStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.ContractGridSortOrder.Value.Equals("ContractStateDESC"))
                    {
                        thContractStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                thContractStateCol.OrderByButton.Controller = this;
                thContractStateCol.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // This is the fifth of six triggers, and each one is identical except for its two
                // argument values.
                thContractStateCol_contractGridOrderByAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "ContractGridOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = @"columnId",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractStateCol",
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"sort",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractState" + SwapSortOrder(Model.ContractGridSortOrder.Value, "ContractStateASC"),
                            },
                        }
                    }
                )
                };
                thContractStateCol.OrderByButton.OnClick.Add(thContractStateCol_contractGridOrderByAction);
                _grdContractGrid.HeaderColumns.Add(thContractStateCol);
                // The Contract Value header is the last of the six. Its caption "Contract Value"
                // differs from its key "ContractValue", and only the key takes part in the sort
                // comparisons and arguments.
                thContractValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdContractValueCol@")
                {
                    Id = "grdContractGrid_thContractValueCol",
                    Text = new StringValueWrapper("Contract Value"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                        
                    },
                };
                // Because every header runs its own check against the same single sort order
                // value, at most one of the six buttons shows a direction.
                if (Model.ContractGridSortOrder != null && Model.ContractGridSortOrder.HasValue)
                {
                    if (Model.ContractGridSortOrder.Value.Equals("ContractValueASC"))
                    {
                        thContractValueCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.ContractGridSortOrder.Value.Equals("ContractValueDESC"))
                    {
                        thContractValueCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                thContractValueCol.OrderByButton.Controller = this;
                thContractValueCol.OrderByButton.Text = new StringValueWrapper(@"&nbsp;");
                // For this last trigger, the sort value is "ContractValue" followed by the result
                // of SwapSortOrder for the current order and "ContractValueASC".
                thContractValueCol_contractGridOrderByAction = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                    ActionName = "ContractGridOrderBy",
                    UseAjax = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = @"columnId",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractValueCol",
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"sort",
                            Value = new MVCViewLiteralArgumentValue()
                            {
                                Value = "ContractValue" + SwapSortOrder(Model.ContractGridSortOrder.Value, "ContractValueASC"),
                            },
                        }
                    }
                )
                };
                thContractValueCol.OrderByButton.OnClick.Add(thContractValueCol_contractGridOrderByAction);
                // With this line the grid has its full set of six headers. Each row built below
                // must add exactly six cells in this same order, Reference through Contract Value.
                _grdContractGrid.HeaderColumns.Add(thContractValueCol);
                // Builds one row per result node. rowIdxContractGrid is passed to every cell
                // initializer, so elements can be told apart per row.
                var contractGridRowCreator = new MVCViewGridRowCreator<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>((int rowIdxContractGrid, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item) =>
                {
                    // A row copies the grid's visibility when it is created, so hiding the grid
                    // afterwards does not update rows already built.
                    var grdContractGridRow = new MVCViewGridRow(_grdContractGrid, rowIdxContractGrid, null)
                    {
                        Controller = this,
                        IsVisible = _grdContractGrid.IsVisible
                    };
                    // The cell Id is a fixed string with no row index in it, so every row's
                    // reference cell carries the same Id. HeaderId ties the cell to its header.
                    var grdContractGridtd_thContractReferenceCol = new MVCViewGridColumn(grdContractGridRow, null)
                    {
                        Id = "grdContractGridtd_thContractReferenceCol",
                        HeaderId = "grdContractGrid_thContractReferenceCol"
                    };
                    // Each cell is added to the row before it is filled. The cells' element
                    // initializers receive the cell as their parent.
                    grdContractGridRow.Columns.Add(grdContractGridtd_thContractReferenceCol);
                    // The reference cell holds two elements, the link and then the cession image,
                    // and they render in that order.
                    var LinkContractReferenceElement = InitializeContractReferenceLinkElement(grdContractGridtd_thContractReferenceCol, item, rowIdxContractGrid);
                    // The link is added before the cession image, so it comes first in the cell's
                    // Elements.
                    grdContractGridtd_thContractReferenceCol.Elements.Add(LinkContractReferenceElement);
                    // The cession marker shares the reference column and has no header of its own.
                    var ImgContractCessionElement = InitializeContractCessionImageElement(grdContractGridtd_thContractReferenceCol, item, rowIdxContractGrid);
                    // Both elements in this cell are built from the same item and row index, and
                    // both receive this cell as their parent.
                    grdContractGridtd_thContractReferenceCol.Elements.Add(ImgContractCessionElement);
                    // The second cell pairs with the Supplier header through HeaderId
                    // "grdContractGrid_thContractSupplierCol".
                    var grdContractGridtd_thContractSupplierCol = new MVCViewGridColumn(grdContractGridRow, null)
                    {
                        Id = "grdContractGridtd_thContractSupplierCol",
                        HeaderId = "grdContractGrid_thContractSupplierCol"
                    };
                    grdContractGridRow.Columns.Add(grdContractGridtd_thContractSupplierCol);
                    // The supplier cell holds a single element, built by
                    // InitializeContractSupplierColContractSupplierSpanElement from this row's
                    // item.
                    var LblContractSupplierContractSupplierSpanElement = InitializeContractSupplierColContractSupplierSpanElement(grdContractGridtd_thContractSupplierCol, item, rowIdxContractGrid);
                    grdContractGridtd_thContractSupplierCol.Elements.Add(LblContractSupplierContractSupplierSpanElement);
                    // The third cell pairs with the Confirmation Date header.
                    var grdContractGridtd_thContractConfirmationDateCol = new MVCViewGridColumn(grdContractGridRow, null)
                    {
                        Id = "grdContractGridtd_thContractConfirmationDateCol",
                        HeaderId = "grdContractGrid_thContractConfirmationDateCol"
                    };
                    grdContractGridRow.Columns.Add(grdContractGridtd_thContractConfirmationDateCol);
                    // The date element is built with the same three inputs as every other cell
                    // element: the cell as parent, the result node and the row index.
                    var ContractConfirmationDateDateInput = InitializeContractConfirmationDateElement(grdContractGridtd_thContractConfirmationDateCol, item, rowIdxContractGrid);
                    grdContractGridtd_thContractConfirmationDateCol.Elements.Add(ContractConfirmationDateDateInput);
                    // The fourth cell pairs with the Approval Date header, keeping the cells in
                    // the same order as HeaderColumns.
                    var grdContractGridtd_thContractApprovalDateCol = new MVCViewGridColumn(grdContractGridRow, null)
                    {
                        Id = "grdContractGridtd_thContractApprovalDateCol",
                        HeaderId = "grdContractGrid_thContractApprovalDateCol"
                    };
                    grdContractGridRow.Columns.Add(grdContractGridtd_thContractApprovalDateCol);
                    // The approval date element comes from its own initializer and is the only
                    // element in this cell.
                    var ContractApprovalDateDateInput = InitializeContractApprovalDateElement(grdContractGridtd_thContractApprovalDateCol, item, rowIdxContractGrid);
                    grdContractGridtd_thContractApprovalDateCol.Elements.Add(ContractApprovalDateDateInput);
                    // The fifth cell pairs with the State header.
                    var grdContractGridtd_thContractStateCol = new MVCViewGridColumn(grdContractGridRow, null)
                    {
                        Id = "grdContractGridtd_thContractStateCol",
                        HeaderId = "grdContractGrid_thContractStateCol"
                    };
                    grdContractGridRow.Columns.Add(grdContractGridtd_thContractStateCol);
                    // The state cell holds one element, built by
                    // InitializeContractStateColContractStateSpanElement.
                    var LblContractStateContractStateSpanElement = InitializeContractStateColContractStateSpanElement(grdContractGridtd_thContractStateCol, item, rowIdxContractGrid);
                    grdContractGridtd_thContractStateCol.Elements.Add(LblContractStateContractStateSpanElement);
                    // The sixth and last cell pairs with the Contract Value header.
                    var grdContractGridtd_thContractValueCol = new MVCViewGridColumn(grdContractGridRow, null)
                    {
                        Id = "grdContractGridtd_thContractValueCol",
                        HeaderId = "grdContractGrid_thContractValueCol"
                    };
                    grdContractGridRow.Columns.Add(grdContractGridtd_thContractValueCol);
                    // The value element is built by InitializeContractValueNumericElement from
                    // this row's item.
                    var ContractValueCurrencyBox = InitializeContractValueNumericElement(grdContractGridtd_thContractValueCol, item, rowIdxContractGrid);
                    grdContractGridtd_thContractValueCol.Elements.Add(ContractValueCurrencyBox);
                    // The row is returned only after all six cells and their elements have been
                    // added. The rows creator below calls this lambda with each node and its
                    // index.
                    return grdContractGridRow;
                });

                // The row creator is bound to the contracts grid node as it is now. If the model
                // later swaps in a different node, it is not picked up by this grid.
                _grdContractGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode, ProcurementContractBuyerDossierWidgetQueryResultSetModel>(Model.ContractWidgetContractsGrid, contractGridRowCreator);
                // A node id is assigned only when the node exists and is enabled. A null or
                // disabled contracts node leaves the grid without a named node id.
                if (!ReferenceEquals(Model.ContractWidgetContractsGrid, null) && Model.ContractWidgetContractsGrid.IsEnabled)
                {
                    // The identifier is built from the contracts node itself, and only after the
                    // null and IsEnabled checks have passed.
                    var grdContractGridNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractWidgetContractsGrid);
                    // The node is named after the grid id so it can be matched to this grid
                    // element.
                    grdContractGridNodeId.Name = @"grdContractGrid";
                    // The identifier is stored on the model's node and not on the grid. Because
                    // the grid is cached in the field, this assignment runs once for each time the
                    // grid is built.
                    Model.ContractWidgetContractsGrid.NodeId = grdContractGridNodeId;
                }
                // Registered under "ContractGrid". Because the element is cached in the field,
                // later calls reuse this instance and do not rebuild it.
                AddViewElementInstance("ContractGrid", _grdContractGrid);

            }
        }
        #endregion

    }
}
