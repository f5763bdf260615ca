/*
 * Builds the negotiation requests grid view element once per controller instance and keeps it in
 * _grdNegotiationRequestsGrid. The grid reads its data node from Model.NegotiationGrid and is
 * parented to _sumNegotiationRequests, so that summary field should be set before this runs. Six
 * sortable header columns are added. Each has an order-by button whose CSS class reflects
 * Model.NegotiationRequestsGridSortOrder and whose click calls NegotiationRequestsGridOrderBy over
 * Ajax. A row creator lambda then builds six matching cells per item through per-cell Initialize
 * helpers. Finally, the model node gets an identifier and the grid is registered with
 * AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Client;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.Common.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Services;
    using AlneDex.Services.Community;
    using AlneDex.Services.Marketplace;
    using AlneDex.CommonBusiness.Services;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Public and virtual, so a partial-class override can replace or extend the whole grid
        /// build. The method returns nothing. Its results are the _grdNegotiationRequestsGrid
        /// field, the instance registered at the end, and the NodeId it may write into the model's
        /// grid node.
        /// </summary>
        public virtual void InitializeNegotiationRequestsGridElement()
        {
            // The grid is built only once per controller instance, so later calls do nothing. The
            // sort state that drives the header button classes and the click arguments is read
            // only on that first call. A sort change made afterwards on the same instance is not
            // reflected until a new instance builds the grid again.
            if ((_grdNegotiationRequestsGrid == null))
            {
                // One wrapper over an empty string is shared by HelpText and Title, so both start
                // empty and stay identical unless one is reassigned.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperGeneratedField1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The grid goes into the field at construction, before any header column exists,
                // because the row creator lambda and every row read _grdNegotiationRequestsGrid
                // through that field. The constructor gets the long dotted key, while Id is the
                // short id that the header and cell ids below are built from. ParentElement takes
                // whatever _sumNegotiationRequests holds at this moment, so if the summary has not
                // been built yet the grid has no parent.
                _grdNegotiationRequestsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdNegotiationRequestsGrid")
                {
                    Controller = this,
                    Id = "grdNegotiationRequestsGrid",
                    ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                            // The lambda reads Model.NegotiationGrid each time it is invoked, not
                            // when the grid is created. If Model or its grid is replaced later,
                            // the grid follows the new value.
                            return Model.NegotiationGrid;
                        }),
                    CssClass = "GridContainer_2",
                    ParentElement = this._sumNegotiationRequests,
                    HelpText = stringValueWrapperGeneratedField1,
                    Title = stringValueWrapperGeneratedField1,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false,
                };
                // The header key ends in "@" and follows the naming of the other columns. Keep
                // that form when adding a column.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn referenceHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRequestsReferenceCol@")
                {
                    Id = "grdNegotiationRequestsGrid_thNegotiationRequestsReferenceCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Unique Identifier"),
                    DisplayOrderBy = true,
                    OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
                };
                // The button starts with the neutral class. It changes to the ASC or DESC class
                // only when the current sort order is exactly this column's ASC or DESC key. Any
                // other value, or no value, leaves it neutral.
                referenceHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // Both guards are needed. The holder itself can be null, and a holder without a
                // value is treated like no sort at all, which leaves every button neutral.
                // Example: with the sort order "NegotiationRequestsReferenceDESC", the ASC test
                // fails and the DESC test matches, so this button gets "OrderByButtonDESC". The
                // other five columns compare against their own keys and stay "OrderByButton".
                if (((Model.NegotiationRequestsGridSortOrder != null) 
                            && Model.NegotiationRequestsGridSortOrder.HasValue))
                {
                    // A sort key is the column prefix followed by ASC or DESC. For example,
                    // "NegotiationRequestsReference" plus "ASC" gives
                    // "NegotiationRequestsReferenceASC". The prefix here must match the prefix
                    // used in the "sort" argument below, or the highlighted button will not match
                    // the order that was requested.
                    if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsReferenceASC"))
                    {
                        // The ascending class replaces the neutral class assigned just before the
                        // guard.
                        referenceHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsReferenceDESC"))
                    {
                        // The DESC key is tested only when the ASC key did not match. Any other
                        // value falls through both tests and the class stays "OrderByButton".
                        referenceHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The button was created with a null key inside the header initializer, so its
                // controller, class and text are all assigned here afterwards.
                referenceHeaderColumn.OrderByButton.Controller = this;
                // The non-breaking space gives the button some content without visible text, so
                // only its CSS class shows its state.
                referenceHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Every header button calls the same NegotiationRequestsGridOrderBy action over
                // Ajax. The columns differ only in the two literal arguments, columnId and sort.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger view_grdNegotiationRequestsGrid_thNegotiationRequestsReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"BuyerWorkAreaSpecificAreaGrids",
                    ActionName = @"NegotiationRequestsGridOrderBy",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The columnId value is the header Id without the
                                    // "grdNegotiationRequestsGrid_th" part. It tells the order-by
                                    // action which column was clicked.
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NegotiationRequestsReferenceCol",
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "sort",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = ("NegotiationRequestsReference" + this.SwapSortOrder(Model.NegotiationRequestsGridSortOrder.Value, "NegotiationRequestsReferenceASC")),
                                    },
                                },
                            }),
                };
                // The trigger goes on the order-by button, not on the header column, so only a
                // click on that button issues the request. Its sort literal is fixed when this
                // trigger is built: the prefix "NegotiationRequestsReference" plus whatever
                // SwapSortOrder returned for the current order and this column's ASC key.
                referenceHeaderColumn.OrderByButton.OnClick.Add(view_grdNegotiationRequestsGrid_thNegotiationRequestsReference);
                // Header columns are shown in the order they are added here.
                _grdNegotiationRequestsGrid.HeaderColumns.Add(referenceHeaderColumn);
                // Second header column. Its key, Id and column id all use the prefix
                // "NegotiationRequestsName", while the visible header text is "Title", so the code
                // name and the label differ.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn nameHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRequestsNameCol@")
                {
                    Id = "grdNegotiationRequestsGrid_thNegotiationRequestsNameCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Title"),
                    DisplayOrderBy = true,
                    OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
                };
                // The same pattern follows for the title column: neutral class first, then ASC or
                // DESC only on an exact key match.
                nameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // This repeats the guard on the reference column. Each column checks the sort
                // order on its own, and since the six keys are distinct, at most one button gets a
                // direction class for any given value.
                if (((Model.NegotiationRequestsGridSortOrder != null) 
                            && Model.NegotiationRequestsGridSortOrder.HasValue))
                {
                    // Example: a sort order of "NegotiationRequestsNameASC" matches here and gives
                    // this button "OrderByButtonASC". "NegotiationRequestsName" alone, without a
                    // suffix, matches neither key and leaves it neutral.
                    if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsNameASC"))
                    {
                        // Set only when the value equals the title column's ASC key exactly.
                        nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsNameDESC"))
                    {
                        // The descending class overwrites the neutral one, and nothing later in
                        // this method resets it.
                        nameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // Like the reference button, this one gets the controller before its trigger is
                // built.
                nameHeaderColumn.OrderByButton.Controller = this;
                // Every header button gets the same non-breaking-space text, so all six look alike
                // apart from their CSS class.
                nameHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Each column gets its own trigger instance rather than a shared one, because each
                // carries its own literal columnId and sort arguments.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger view_grdNegotiationRequestsGrid_thNegotiationRequestsName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"BuyerWorkAreaSpecificAreaGrids",
                    ActionName = @"NegotiationRequestsGridOrderBy",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Here columnId is "NegotiationRequestsNameCol", which is the
                                    // header Id
                                    // "grdNegotiationRequestsGrid_thNegotiationRequestsNameCol"
                                    // without its leading grid-and-th part.
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NegotiationRequestsNameCol",
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "sort",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = ("NegotiationRequestsName" + this.SwapSortOrder(Model.NegotiationRequestsGridSortOrder.Value, "NegotiationRequestsNameASC")),
                                    },
                                },
                            }),
                };
                // Only this one trigger is added to OnClick, so a click on the title button issues
                // a single call to the order-by action.
                nameHeaderColumn.OrderByButton.OnClick.Add(view_grdNegotiationRequestsGrid_thNegotiationRequestsName);
                // This is the second header, and the row creator below adds the matching title
                // cell in second position as well.
                _grdNegotiationRequestsGrid.HeaderColumns.Add(nameHeaderColumn);
                // Third header column, labelled "Round Number". As for every column here,
                // DisplayOrderBy is true and an order-by button is supplied in the initializer.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn roundNumberHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRequestsRoundNumberCol@")
                {
                    Id = "grdNegotiationRequestsGrid_thNegotiationRequestsRoundNumberCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Round Number"),
                    DisplayOrderBy = true,
                    OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
                };
                // The round number column uses the prefix "NegotiationRequestsRoundNumber" for
                // both the class checks and the sort argument.
                roundNumberHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // The guard is checked again for each column instead of once for all. The outcome
                // for this column depends only on its own two keys.
                if (((Model.NegotiationRequestsGridSortOrder != null) 
                            && Model.NegotiationRequestsGridSortOrder.HasValue))
                {
                    // Example: "NegotiationRequestsRoundNumberASC" matches here and the button
                    // gets the ascending class. "NegotiationRequestsReferenceASC" matches neither
                    // round number key, so this button stays neutral.
                    if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsRoundNumberASC"))
                    {
                        // Set only on an exact match with the round number ASC key.
                        roundNumberHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsRoundNumberDESC"))
                    {
                        // Reached only when the ASC test failed and the value equals the round
                        // number DESC key.
                        roundNumberHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The controller is assigned after the class decision. The class logic reads only
                // the model, so this order does not affect it.
                roundNumberHeaderColumn.OrderByButton.Controller = this;
                // The same invisible text as the other header buttons.
                roundNumberHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // For this column the sort literal is "NegotiationRequestsRoundNumber" followed by
                // the SwapSortOrder result for the current order and
                // "NegotiationRequestsRoundNumberASC".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger view_grdNegotiationRequestsGrid_thNegotiationRequestsRoundNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"BuyerWorkAreaSpecificAreaGrids",
                    ActionName = @"NegotiationRequestsGridOrderBy",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The columnId literal matches the header Id without
                                    // "grdNegotiationRequestsGrid_th", which here gives
                                    // "NegotiationRequestsRoundNumberCol".
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NegotiationRequestsRoundNumberCol",
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "sort",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = ("NegotiationRequestsRoundNumber" + this.SwapSortOrder(Model.NegotiationRequestsGridSortOrder.Value, "NegotiationRequestsRoundNumberASC")),
                                    },
                                },
                            }),
                };
                // The trigger is attached before the column joins HeaderColumns, so the column is
                // complete when it is added.
                roundNumberHeaderColumn.OrderByButton.OnClick.Add(view_grdNegotiationRequestsGrid_thNegotiationRequestsRoundNumber);
                // Third position in HeaderColumns, which matches the third cell built per row.
                _grdNegotiationRequestsGrid.HeaderColumns.Add(roundNumberHeaderColumn);
                // Fourth header column, labelled "Create Date", with the same key, Id and order-by
                // button layout as the columns before it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn createDateHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRequestsCreateDateCol@")
                {
                    Id = "grdNegotiationRequestsGrid_thNegotiationRequestsCreateDateCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date"),
                    DisplayOrderBy = true,
                    OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
                };
                // The create date column uses the prefix "NegotiationRequestsCreateDate" for both
                // the class checks and the sort argument.
                createDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // A null holder or a holder without a value skips both comparisons for the create
                // date column.
                if (((Model.NegotiationRequestsGridSortOrder != null) 
                            && Model.NegotiationRequestsGridSortOrder.HasValue))
                {
                    // Example: "NegotiationRequestsCreateDateASC" selects the ascending class.
                    // "NegotiationRequestsApprovalDateASC" matches nothing here, even though both
                    // columns hold dates.
                    if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsCreateDateASC"))
                    {
                        // Ascending class for the create date button only.
                        createDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsCreateDateDESC"))
                    {
                        // Descending class, set only on the exact create date DESC key.
                        createDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The button needs this controller, as every header button here does.
                createDateHeaderColumn.OrderByButton.Controller = this;
                // Gives the button its non-breaking-space content.
                createDateHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Same action and Ajax setting as the other columns. Only the columnId and sort
                // literals below tell this column apart.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger view_grdNegotiationRequestsGrid_thNegotiationRequestsCreateDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"BuyerWorkAreaSpecificAreaGrids",
                    ActionName = @"NegotiationRequestsGridOrderBy",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The create date columnId is
                                    // "NegotiationRequestsCreateDateCol", the header Id with its
                                    // grid-and-th part removed.
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NegotiationRequestsCreateDateCol",
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "sort",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = ("NegotiationRequestsCreateDate" + this.SwapSortOrder(Model.NegotiationRequestsGridSortOrder.Value, "NegotiationRequestsCreateDateASC")),
                                    },
                                },
                            }),
                };
                // A single trigger for the create date button.
                createDateHeaderColumn.OrderByButton.OnClick.Add(view_grdNegotiationRequestsGrid_thNegotiationRequestsCreateDate);
                // Fourth header column, paired with the fourth cell in each row.
                _grdNegotiationRequestsGrid.HeaderColumns.Add(createDateHeaderColumn);
                // Fifth header column, labelled "Approval Date". Its prefix differs from the
                // create date column's, so the two sort independently.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn approvalDateHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRequestsApprovalDateCol@")
                {
                    Id = "grdNegotiationRequestsGrid_thNegotiationRequestsApprovalDateCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approval Date"),
                    DisplayOrderBy = true,
                    OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
                };
                // The approval date column uses the prefix "NegotiationRequestsApprovalDate" for
                // both the class checks and the sort argument.
                approvalDateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // The same two-step guard as the earlier columns: null holder first, then
                // HasValue.
                if (((Model.NegotiationRequestsGridSortOrder != null) 
                            && Model.NegotiationRequestsGridSortOrder.HasValue))
                {
                    // Example: "NegotiationRequestsApprovalDateDESC" fails this ASC test and
                    // matches the DESC test below.
                    if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsApprovalDateASC"))
                    {
                        // Ascending class for the approval date button.
                        approvalDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsApprovalDateDESC"))
                    {
                        // Descending class, chosen only after the ASC key did not match.
                        approvalDateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // Ties the approval date button to this controller.
                approvalDateHeaderColumn.OrderByButton.Controller = this;
                // The same invisible button text as every other header.
                approvalDateHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // For this column the sort literal is "NegotiationRequestsApprovalDate" plus the
                // SwapSortOrder result for the current order and
                // "NegotiationRequestsApprovalDateASC".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger view_grdNegotiationRequestsGrid_thNegotiationRequestsApprovalDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"BuyerWorkAreaSpecificAreaGrids",
                    ActionName = @"NegotiationRequestsGridOrderBy",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The approval date columnId is
                                    // "NegotiationRequestsApprovalDateCol".
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NegotiationRequestsApprovalDateCol",
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "sort",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = ("NegotiationRequestsApprovalDate" + this.SwapSortOrder(Model.NegotiationRequestsGridSortOrder.Value, "NegotiationRequestsApprovalDateASC")),
                                    },
                                },
                            }),
                };
                // A single trigger for the approval date button.
                approvalDateHeaderColumn.OrderByButton.OnClick.Add(view_grdNegotiationRequestsGrid_thNegotiationRequestsApprovalDate);
                // Fifth header column, matched by the fifth cell in each row.
                _grdNegotiationRequestsGrid.HeaderColumns.Add(approvalDateHeaderColumn);
                // Sixth and last header column, labelled "State", built the same way as the
                // others.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn stateHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRequestsStateCol@")
                {
                    Id = "grdNegotiationRequestsGrid_thNegotiationRequestsStateCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State"),
                    DisplayOrderBy = true,
                    OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
                };
                // The state column uses the prefix "NegotiationRequestsState" for both the class
                // checks and the sort argument.
                stateHeaderColumn.OrderByButton.CssClass = "OrderByButton";
                // The last copy of the sort guard. A missing sort value leaves all six buttons
                // neutral.
                if (((Model.NegotiationRequestsGridSortOrder != null) 
                            && Model.NegotiationRequestsGridSortOrder.HasValue))
                {
                    // Example: "NegotiationRequestsStateASC" matches here, and it is the only
                    // value that gives this button the ascending class.
                    if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsStateASC"))
                    {
                        // Ascending class for the state button.
                        stateHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.NegotiationRequestsGridSortOrder.Value.Equals("NegotiationRequestsStateDESC"))
                    {
                        // Descending class for the state button, set only on the exact DESC key.
                        stateHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // Ties the state button to this controller.
                stateHeaderColumn.OrderByButton.Controller = this;
                // The same invisible text as the other five buttons.
                stateHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // The last trigger, again aimed at NegotiationRequestsGridOrderBy, with
                // state-specific literals.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger view_grdNegotiationRequestsGrid_thNegotiationRequestsState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"BuyerWorkAreaSpecificAreaGrids",
                    ActionName = @"NegotiationRequestsGridOrderBy",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The state columnId is "NegotiationRequestsStateCol", the
                                    // header Id without "grdNegotiationRequestsGrid_th".
                                    Name = "columnId",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = "NegotiationRequestsStateCol",
                                    },
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "sort",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() {
                                        Value = ("NegotiationRequestsState" + this.SwapSortOrder(Model.NegotiationRequestsGridSortOrder.Value, "NegotiationRequestsStateASC")),
                                    },
                                },
                            }),
                };
                // A single trigger for the state button.
                stateHeaderColumn.OrderByButton.OnClick.Add(view_grdNegotiationRequestsGrid_thNegotiationRequestsState);
                // After this add the grid holds six header columns in display order: reference,
                // title, round number, create date, approval date, state.
                _grdNegotiationRequestsGrid.HeaderColumns.Add(stateHeaderColumn);
                // Unlike ValueNode, the row source is passed as a value here. The rows are built
                // from the Model.NegotiationGrid instance present at this moment. Each item
                // arrives with its row index, and the index is passed to every cell helper.
                _grdNegotiationRequestsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModel>(Model.NegotiationGrid, ((int rowIdxNegotiationRequestsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode item) => {
                            // Each row gets the grid and its own index. It also takes the grid's
                            // IsVisible, so rows are shown or hidden by the grid's visibility
                            // setting. This lambda body runs only when the row creator invokes it,
                            // not while this method runs.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdNegotiationRequestsGrid, rowIdxNegotiationRequestsGrid)
                            {
                                Controller = this,
                                IsVisible = _grdNegotiationRequestsGrid.IsVisible,
                            };
                            // The cells are added in the same order as the header columns:
                            // reference, title, round number, create date, approval date, state.
                            // Adding or moving a column means changing both lists the same way.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn referenceColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow)
                            {
                                Id = "grdNegotiationRequestsGridtd_thNegotiationRequestsReferenceCol",
                                HeaderId = "grdNegotiationRequestsGrid_thNegotiationRequestsReferenceCol",
                            };
                            // The cell joins the row before its content helper runs, and the
                            // helper receives that cell as its first argument.
                            gridRow.Columns.Add(referenceColumn);
                            // The link is built by a per-row helper that gets the column, the item
                            // and the row index, so each row's link belongs to its own item.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink referenceLink = InitializeNegotiationRequestsReferenceColNegotiationRequestsLinkElement(referenceColumn, item, rowIdxNegotiationRequestsGrid);
                            // The link returned by the helper becomes the reference cell's
                            // element.
                            referenceColumn.Elements.Add(referenceLink);
                            // The second cell's HeaderId points at the title header, which pairs
                            // this cell with that column.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn nameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow)
                            {
                                Id = "grdNegotiationRequestsGridtd_thNegotiationRequestsNameCol",
                                HeaderId = "grdNegotiationRequestsGrid_thNegotiationRequestsNameCol",
                            };
                            // The title cell is added in second position, matching the header
                            // order.
                            gridRow.Columns.Add(nameColumn);
                            // The title text comes from its own helper and is shown in a span for
                            // this item and row.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameSpan = InitializeNegotiationRequestsNameColNegotiationRequestsNameSpanElement(nameColumn, item, rowIdxNegotiationRequestsGrid);
                            // The span becomes the title cell's element.
                            nameColumn.Elements.Add(nameSpan);
                            // The third cell is paired with the round number header through
                            // HeaderId.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn roundNumberColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow)
                            {
                                Id = "grdNegotiationRequestsGridtd_thNegotiationRequestsRoundNumberCol",
                                HeaderId = "grdNegotiationRequestsGrid_thNegotiationRequestsRoundNumberCol",
                            };
                            // The round number cell is added in third position.
                            gridRow.Columns.Add(roundNumberColumn);
                            // Round number is shown as a label, while the two date columns below
                            // use date-time boxes.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel roundNumberLabel = InitializeNegotiationRequestsRoundNumberCollbRoundNumberElement(roundNumberColumn, item, rowIdxNegotiationRequestsGrid);
                            // The label from the helper becomes the round number cell's element.
                            roundNumberColumn.Elements.Add(roundNumberLabel);
                            // The fourth cell is paired with the create date header.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn createDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow)
                            {
                                Id = "grdNegotiationRequestsGridtd_thNegotiationRequestsCreateDateCol",
                                HeaderId = "grdNegotiationRequestsGrid_thNegotiationRequestsCreateDateCol",
                            };
                            // The create date cell is added in fourth position.
                            gridRow.Columns.Add(createDateColumn);
                            // The create date is shown in a date-time box built by its own helper
                            // from the item and row index.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox createDateBox = InitializeNegotiationRequestsCreateDateElement(createDateColumn, item, rowIdxNegotiationRequestsGrid);
                            // The date-time box becomes the create date cell's element.
                            createDateColumn.Elements.Add(createDateBox);
                            // The fifth cell is paired with the approval date header.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn approvalDateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow)
                            {
                                Id = "grdNegotiationRequestsGridtd_thNegotiationRequestsApprovalDateCol",
                                HeaderId = "grdNegotiationRequestsGrid_thNegotiationRequestsApprovalDateCol",
                            };
                            // The approval date cell is added in fifth position.
                            gridRow.Columns.Add(approvalDateColumn);
                            // The approval date uses a separate helper, so its box can be set up
                            // apart from the create date box.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox approvalDateBox = InitializeNegotiationRequestsApprovalDateElement(approvalDateColumn, item, rowIdxNegotiationRequestsGrid);
                            // The box becomes the approval date cell's element.
                            approvalDateColumn.Elements.Add(approvalDateBox);
                            // The sixth and last cell is paired with the state header.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn stateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow)
                            {
                                Id = "grdNegotiationRequestsGridtd_thNegotiationRequestsStateCol",
                                HeaderId = "grdNegotiationRequestsGrid_thNegotiationRequestsStateCol",
                            };
                            // The state cell is added last, matching the state header.
                            gridRow.Columns.Add(stateColumn);
                            // The state text comes from its helper as a span for this item and
                            // row.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan stateSpan = InitializeNegotiationRequestsStateColNegotiationRequestsStateSpanElement(stateColumn, item, rowIdxNegotiationRequestsGrid);
                            // The span becomes the state cell's element.
                            stateColumn.Elements.Add(stateSpan);
                            // The finished row holds six cells, one per header column, in header
                            // order.
                            return gridRow;
                        }));
                // A node identifier is attached only when the grid node exists and is enabled. If
                // the node is null or disabled, it is left without a NodeId.
                if (((Model.NegotiationGrid != null) 
                            && Model.NegotiationGrid.IsEnabled))
                {
                    // The identifier wraps the same model node that the grid reads through its
                    // ValueNode lambda.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier gridNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.NegotiationGrid);
                    // The identifier name matches the grid element Id, which ties the model node
                    // to this view element.
                    gridNodeIdentifier.Name = "grdNegotiationRequestsGrid";
                    // This writes into the model, not into the grid. When the node is disabled,
                    // NodeId is not touched and keeps whatever value it already had.
                    Model.NegotiationGrid.NodeId = gridNodeIdentifier;
                }
                // The instance is registered under "NegotiationRequestsGrid", which is not the
                // element Id "grdNegotiationRequestsGrid". Anything that looks the grid up must
                // use this key.
                AddViewElementInstance("NegotiationRequestsGrid", _grdNegotiationRequestsGrid);
            }
        }
    }
}
