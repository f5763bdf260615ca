/*
 * Builds the replies grid of the buyer work area once per controller instance, with eight header
 * columns, a builder for each row's cells, and registration as a named view element. Header
 * columns and cells decide their visibility through lambdas over model flags such as
 * ShowExternalRepliesImagesCol, IsNegotiationRequest, IsPrivateProcedure and IsOpened. Each cell
 * points back to its header by HeaderId. Six columns carry order-by buttons that all post by Ajax
 * to the RepliesListGridOrderBy action and are told apart by a columnId argument, and their CSS
 * class is chosen from the single shared model value RepliesListGridSortOrder. Rows are not built
 * here; a row-creator lambda is handed to the grid together with Model.RepliesGridList, and each
 * cell's content comes from the controller's Initialize...Element builders.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Translators;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MetaModels;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using BLTemplate.Services.Contracts;

	using System.ServiceModel;

	using AlneDex.Mvc;
	using AlneDex.Mvc.Marketplace;

	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;


	using AlneDex.ReferenceData.Mvc;
	using AlneDex.ReferenceData.Mvc.Models;



	using AlneDex.CommonBusiness.Mvc;



	using AlneDex.BusinessItemLibrary.MVC;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using AlneDex.BusinessItemLibrary.MVC.Controllers;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;


	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Marketplace.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.DataSheetManager;


	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
	{
        #region RepliesListGrid models

        /// <summary>
        /// Lazily creates _grdRepliesListGrid. It reads Model directly, for example the sort order
        /// below, so the model has to be in place before the first call. The body runs at most once
        /// for as long as the field stays set.
        /// </summary>
        public virtual void InitializeRepliesListGridElement()
        {
            // The null check makes repeated calls do nothing, so columns are not added twice and
            // AddViewElementInstance is not called again. To rebuild the grid, this field has to
            // be cleared first.
            if (_grdRepliesListGrid == null)
            {
                MVCViewGrid tmpGrid;

                // One empty-string wrapper is shared as both HelpText and Title, so the grid
                // starts with a blank help text and a blank title.
                StringValueWrapper tmpHelpStr = new StringValueWrapper("");

                // The grid's value comes from a lambda over Model.RepliesGridList, so it reads the
                // model's list when evaluated rather than the list as it is now. ParentElement
                // takes whatever _divRepliesDiv holds at this moment, and assigning that field
                // later does not reach the grid. IsSelectable is false, so the grid has no row
                // selection.
                _grdRepliesListGrid = tmpGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.grdRepliesListGrid")
                {
                    Controller = this,
                    Id = "grdRepliesListGrid",
                    ValueNode = () => Model.RepliesGridList,
                    CssClass = "GridContainer_2",
                    ParentElement = _divRepliesDiv,
                    HelpText = tmpHelpStr,
                    Title = tmpHelpStr,
                    TableCssClass = "FenlalioGrid_2",

                    IsSelectable = false,
                };

                // The image column has no localization key, empty text and a fixed 10px width that
                // the matching row cell repeats. It shows only while ShowExternalRepliesImagesCol
                // converts to true, and it has no order-by button.
                MVCViewGridHeaderColumn tmpColImgCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColImgCol = new MVCViewGridHeaderColumn()
                {
                    Id = "grdRepliesListGrid_thRepliesImgCol",
                    Text = new StringValueWrapper(""),

                    IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.ShowExternalRepliesImagesCol.Value.Value) == true),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10px"),
                });

                // The negotiation round column shows only for negotiation requests. Header
                // visibility conditions are lambdas, so they are evaluated from the model when
                // read, not fixed when the column is built.
                MVCViewGridHeaderColumn tmpColNegotiationRoundCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColNegotiationRoundCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdNegotiationRoundCol@")
                {
                    Id = "grdRepliesListGrid_thNegotiationRoundCol",
                    Text = new StringValueWrapper("Round"),

                    IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.IsNegotiationRequest.Value.Value) == true),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        CssClass = "OrderByButton",
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {               // Order by
									new MVCViewElementCallActionTrigger
									{
										// Every order-by button posts by Ajax to the same
										// RepliesListGridOrderBy action, and columnId tells the
										// action which column was clicked. The sort argument is
										// the field name followed by SwapSortOrder's result for
										// the current RepliesListGridSortOrder and this column's
										// ascending key. It is a plain value, not a lambda, so it
										// is computed while the grid is built and reflects the
										// sort order in force at that moment.
										AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "RepliesListGridOrderBy",
			                            UseAjax = true,
			                            Arguments = new MVCViewArgumentCollection
			                            {
			                                new MVCViewArgument() {Name="columnId",Value= new MVCViewLiteralArgumentValue(){ Value="NegotiationRoundCol"}},
			                                new MVCViewArgument() {Name="sort",Value= new MVCViewLiteralArgumentValue(){
			                                    Value = "NegotiationRound"+SwapSortOrder(Model.RepliesListGridSortOrder.Value,"NegotiationRoundASC")}}
			                            }
									}
                    },
                    }
                });
                // Marks the active sort direction on this button. RepliesListGridSortOrder is one
                // value shared by all sortable columns, and each column compares it only against
                // its own two keys, so at most one column gets a direction class. For example,
                // "NegotiationRoundDESC" gives this button OrderByButtonDESC, while any other
                // value, such as "RepliesStateASC", leaves it at the plain OrderByButton class.
                if (Model.RepliesListGridSortOrder != null && Model.RepliesListGridSortOrder.HasValue)
                {
                    // The comparison is an exact, case-sensitive string match. A stored value like
                    // "negotiationroundasc" matches neither branch and keeps the default class.
                    if (Model.RepliesListGridSortOrder.Value.Equals("NegotiationRoundASC"))
                        tmpColNegotiationRoundCol.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.RepliesListGridSortOrder.Value.Equals("NegotiationRoundDESC"))
                        tmpColNegotiationRoundCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }

                // This is the first of two headers titled Offer Reference. This one shows only
                // when IsPrivateProcedure converts to false and the next only when it converts to
                // true, so for any given flag value exactly one of them is visible.
                MVCViewGridHeaderColumn tmpColRepliesUniqueIdentifierCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColRepliesUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdRepliesUniqueIdentifierCol@")
                {
                    Id = "grdRepliesListGrid_thRepliesUniqueIdentifierCol",
                    Text = new StringValueWrapper("Offer Reference"),

                    IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.IsPrivateProcedure.Value.Value) == false),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        CssClass = "OrderByButton",
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {               // Order by
									new MVCViewElementCallActionTrigger
									{
										// Uses the same action as the other buttons, with columnId
										// "RepliesUniqueIdentifierCol" and the sort prefix
										// "RepliesUniqueIdentifier".
										AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "RepliesListGridOrderBy",
			                            UseAjax = true,
			                            Arguments = new MVCViewArgumentCollection
			                            {
			                                new MVCViewArgument() {Name="columnId",Value= new MVCViewLiteralArgumentValue(){ Value="RepliesUniqueIdentifierCol"}},
			                                new MVCViewArgument() {Name="sort",Value= new MVCViewLiteralArgumentValue(){
			                                    Value = "RepliesUniqueIdentifier"+SwapSortOrder(Model.RepliesListGridSortOrder.Value,"RepliesUniqueIdentifierASC")}}
			                            }
									}
                    },
                    }
                });
                // Highlights this button only when the shared sort order is exactly
                // "RepliesUniqueIdentifierASC" or "RepliesUniqueIdentifierDESC".
                if (Model.RepliesListGridSortOrder != null && Model.RepliesListGridSortOrder.HasValue)
                {
                    if (Model.RepliesListGridSortOrder.Value.Equals("RepliesUniqueIdentifierASC"))
                        tmpColRepliesUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.RepliesListGridSortOrder.Value.Equals("RepliesUniqueIdentifierDESC"))
                        tmpColRepliesUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }

                // The reference column shown for private procedures. Its sort keys differ from
                // those of the unique-identifier column, so sorting by one never highlights the
                // other, even though both headers read Offer Reference.
                MVCViewGridHeaderColumn tmpColRepliesReferenceCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColRepliesReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdRepliesReferenceCol@")
                {
                    Id = "grdRepliesListGrid_thRepliesReferenceCol",
                    Text = new StringValueWrapper("Offer Reference"),

                    IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.IsPrivateProcedure.Value.Value) == true),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        CssClass = "OrderByButton",
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {               // Order by
									new MVCViewElementCallActionTrigger
									{
										// Sends columnId "RepliesReferenceCol"; the
										// "RepliesReference" prefix matches the keys that the
										// check below compares against.
										AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "RepliesListGridOrderBy",
			                            UseAjax = true,
			                            Arguments = new MVCViewArgumentCollection
			                            {
			                                new MVCViewArgument() {Name="columnId",Value= new MVCViewLiteralArgumentValue(){ Value="RepliesReferenceCol"}},
			                                new MVCViewArgument() {Name="sort",Value= new MVCViewLiteralArgumentValue(){
			                                    Value = "RepliesReference"+SwapSortOrder(Model.RepliesListGridSortOrder.Value,"RepliesReferenceASC")}}
			                            }
									}
                    },
                    }
                });
                // Same highlight rule, keyed on "RepliesReferenceASC" and "RepliesReferenceDESC".
                if (Model.RepliesListGridSortOrder != null && Model.RepliesListGridSortOrder.HasValue)
                {
                    if (Model.RepliesListGridSortOrder.Value.Equals("RepliesReferenceASC"))
                        tmpColRepliesReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.RepliesListGridSortOrder.Value.Equals("RepliesReferenceDESC"))
                        tmpColRepliesReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }

                // The company column has no IsVisible condition and is not sortable, so it has no
                // OrderByButton and no sort-state check follows it.
                MVCViewGridHeaderColumn tmpColRepliesCompanyNameCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColRepliesCompanyNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdRepliesCompanyNameCol@")
                {
                    Id = "grdRepliesListGrid_thRepliesCompanyNameCol",
                    Text = new StringValueWrapper("Company"),

                    DisplayOrderBy = false,
                });

                // The qualification column needs both conditions at once: a non-private procedure,
                // and IsOpened converting to true. If either fails, the header and its cells hide
                // together because the row cell repeats the same expression.
                MVCViewGridHeaderColumn tmpColRepliesStateCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColRepliesStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdRepliesStateCol@")
                {
                    Id = "grdRepliesListGrid_thRepliesStateCol",
                    Text = new StringValueWrapper("Qualification"),

                    IsVisible = new DelegateValueWrapper<bool?>(() => (Convert.ToBoolean(Model.IsPrivateProcedure.Value.Value) == false) && (Convert.ToBoolean(Model.IsOpened.Value.Value) == true)),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        CssClass = "OrderByButton",
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {               // Order by
									new MVCViewElementCallActionTrigger
									{
										// Sends columnId "RepliesStateCol" with the sort prefix
										// "RepliesState".
										AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "RepliesListGridOrderBy",
			                            UseAjax = true,
			                            Arguments = new MVCViewArgumentCollection
			                            {
			                                new MVCViewArgument() {Name="columnId",Value= new MVCViewLiteralArgumentValue(){ Value="RepliesStateCol"}},
			                                new MVCViewArgument() {Name="sort",Value= new MVCViewLiteralArgumentValue(){
			                                    Value = "RepliesState"+SwapSortOrder(Model.RepliesListGridSortOrder.Value,"RepliesStateASC")}}
			                            }
									}
                    },
                    }
                });
                // Same highlight rule for "RepliesStateASC" and "RepliesStateDESC". The button is
                // built even while the column is hidden, so the class is set regardless of
                // visibility.
                if (Model.RepliesListGridSortOrder != null && Model.RepliesListGridSortOrder.HasValue)
                {
                    if (Model.RepliesListGridSortOrder.Value.Equals("RepliesStateASC"))
                        tmpColRepliesStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.RepliesListGridSortOrder.Value.Equals("RepliesStateDESC"))
                        tmpColRepliesStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }

                // The delivered column has no visibility condition and is sortable.
                MVCViewGridHeaderColumn tmpColRepliesDateDeliveredCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColRepliesDateDeliveredCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdRepliesDateDeliveredCol@")
                {
                    Id = "grdRepliesListGrid_thRepliesDateDeliveredCol",
                    Text = new StringValueWrapper("Delivered"),

                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        CssClass = "OrderByButton",
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {               // Order by
									new MVCViewElementCallActionTrigger
									{
										// Sends columnId "RepliesDateDeliveredCol" with the sort
										// prefix "RepliesDateDelivered".
										AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "RepliesListGridOrderBy",
			                            UseAjax = true,
			                            Arguments = new MVCViewArgumentCollection
			                            {
			                                new MVCViewArgument() {Name="columnId",Value= new MVCViewLiteralArgumentValue(){ Value="RepliesDateDeliveredCol"}},
			                                new MVCViewArgument() {Name="sort",Value= new MVCViewLiteralArgumentValue(){
			                                    Value = "RepliesDateDelivered"+SwapSortOrder(Model.RepliesListGridSortOrder.Value,"RepliesDateDeliveredASC")}}
			                            }
									}
                    },
                    }
                });
                // Same highlight rule for "RepliesDateDeliveredASC" and
                // "RepliesDateDeliveredDESC".
                if (Model.RepliesListGridSortOrder != null && Model.RepliesListGridSortOrder.HasValue)
                {
                    if (Model.RepliesListGridSortOrder.Value.Equals("RepliesDateDeliveredASC"))
                        tmpColRepliesDateDeliveredCol.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.RepliesListGridSortOrder.Value.Equals("RepliesDateDeliveredDESC"))
                        tmpColRepliesDateDeliveredCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }

                // The offer value column has no visibility condition and is the last sortable
                // header. Its position as the eighth header matches the eighth cell added per row.
                MVCViewGridHeaderColumn tmpColRepliesTotalValueCol; _grdRepliesListGrid.HeaderColumns.Add(tmpColRepliesTotalValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.tdRepliesTotalValueCol@")
                {
                    Id = "grdRepliesListGrid_thRepliesTotalValueCol",
                    Text = new StringValueWrapper("Offer"),

                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton()
                    {
                        CssClass = "OrderByButton",
                        Controller = this,
                        Text = new StringValueWrapper("&nbsp;"),
                        OnClick =
                    {               // Order by
									new MVCViewElementCallActionTrigger
									{
										// Sends columnId "RepliesTotalValueCol" with the sort
										// prefix "RepliesTotalValue".
										AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "RepliesListGridOrderBy",
			                            UseAjax = true,
			                            Arguments = new MVCViewArgumentCollection
			                            {
			                                new MVCViewArgument() {Name="columnId",Value= new MVCViewLiteralArgumentValue(){ Value="RepliesTotalValueCol"}},
			                                new MVCViewArgument() {Name="sort",Value= new MVCViewLiteralArgumentValue(){
			                                    Value = "RepliesTotalValue"+SwapSortOrder(Model.RepliesListGridSortOrder.Value,"RepliesTotalValueASC")}}
			                            }
									}
                    },
                    }
                });
                // Same highlight rule for "RepliesTotalValueASC" and "RepliesTotalValueDESC".
                if (Model.RepliesListGridSortOrder != null && Model.RepliesListGridSortOrder.HasValue)
                {
                    if (Model.RepliesListGridSortOrder.Value.Equals("RepliesTotalValueASC"))
                        tmpColRepliesTotalValueCol.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.RepliesListGridSortOrder.Value.Equals("RepliesTotalValueDESC"))
                        tmpColRepliesTotalValueCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }


                // Per-row builder that takes a row index and a list item, creates the row, fills
                // its eight cells in header order and returns it. The lambda closes over this
                // controller and _grdRepliesListGrid, so each row it builds is also added to that
                // grid's Rows.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<BuyerDossierWorkAreaProposalListModelValueNode> repliesListGridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<BuyerDossierWorkAreaProposalListModelValueNode>((rowIdxRepliesListGrid, item) =>
                {
                    // Each row takes the grid's IsVisible setting as it stands when the row is
                    // built, and gets this controller as its Controller.
                    MVCViewGridRow _RepliesListGridRow; _grdRepliesListGrid.Rows.Add(_RepliesListGridRow = new MVCViewGridRow(_grdRepliesListGrid, rowIdxRepliesListGrid)
                    {
                        Controller = this,
						IsVisible = _grdRepliesListGrid.IsVisible,
                    });

                    // Each cell links to its header through HeaderId and repeats that header's
                    // visibility lambda. Changing one without the other would let a header and its
                    // cells disagree. The 10px width matches the header.
                    MVCViewGridColumn tmpColImgCol_1; _RepliesListGridRow.Columns.Add(tmpColImgCol_1 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesImgCol",
                        HeaderId = "grdRepliesListGrid_thRepliesImgCol",
                        Width = new System.Web.UI.WebControls.Unit("10px"),

                        IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.ShowExternalRepliesImagesCol.Value.Value) == true),
                    });
                    // Elements are added in order, so the edit element comes before the external
                    // element in this cell. Each builder receives the cell, the item and the row
                    // index.
                    tmpColImgCol_1.Elements.Add(InitializeRepliesEditElement(tmpColImgCol_1, item, rowIdxRepliesListGrid));
                    tmpColImgCol_1.Elements.Add(InitializeRepliesExternalPrElement(tmpColImgCol_1, item, rowIdxRepliesListGrid));


                    // Shown under the same negotiation-request condition as its header.
                    MVCViewGridColumn tmpColNegotiationRoundCol_2; _RepliesListGridRow.Columns.Add(tmpColNegotiationRoundCol_2 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thNegotiationRoundCol",
                        HeaderId = "grdRepliesListGrid_thNegotiationRoundCol",

                        IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.IsNegotiationRequest.Value.Value) == true),
                    });
                    // The one element of this cell is built from the same item and row index as
                    // the rest of the row.
                    tmpColNegotiationRoundCol_2.Elements.Add(InitializeNegotiationRoundColRepliesRoundSpanElement(tmpColNegotiationRoundCol_2, item, rowIdxRepliesListGrid));


                    // Uses the same condition as its header, IsPrivateProcedure converting to
                    // false. The six elements below fill the cell in the order they are added.
                    MVCViewGridColumn tmpColRepliesUniqueIdentifierCol_3; _RepliesListGridRow.Columns.Add(tmpColRepliesUniqueIdentifierCol_3 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesUniqueIdentifierCol",
                        HeaderId = "grdRepliesListGrid_thRepliesUniqueIdentifierCol",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.IsPrivateProcedure.Value.Value) == false),
                    });
                    tmpColRepliesUniqueIdentifierCol_3.Elements.Add(InitializeRepliesUniqueIdentifierColRepliesUniqueIdentifierViewLinkElement(tmpColRepliesUniqueIdentifierCol_3, item, rowIdxRepliesListGrid));
                    tmpColRepliesUniqueIdentifierCol_3.Elements.Add(InitializeRepliesUniqueIdentifierColExternalRepliesUniqueIdentifierViewLinkElement(tmpColRepliesUniqueIdentifierCol_3, item, rowIdxRepliesListGrid));
                    tmpColRepliesUniqueIdentifierCol_3.Elements.Add(InitializelblRepliesUniqueIDElement(tmpColRepliesUniqueIdentifierCol_3, item, rowIdxRepliesListGrid));
                    tmpColRepliesUniqueIdentifierCol_3.Elements.Add(InitializespnChangedUniqueIdentifierElement(tmpColRepliesUniqueIdentifierCol_3, item, rowIdxRepliesListGrid));
                    tmpColRepliesUniqueIdentifierCol_3.Elements.Add(InitializewaningUniqueIdentifierElement(tmpColRepliesUniqueIdentifierCol_3, item, rowIdxRepliesListGrid));
                    tmpColRepliesUniqueIdentifierCol_3.Elements.Add(InitializespnChanged_2UniqueIdentifierElement(tmpColRepliesUniqueIdentifierCol_3, item, rowIdxRepliesListGrid));


                    // The only cell here with its own CSS class, DisplayInline. It is visible
                    // under the private-procedure condition, the reverse of the previous cell.
                    MVCViewGridColumn tmpColRepliesReferenceCol_4; _RepliesListGridRow.Columns.Add(tmpColRepliesReferenceCol_4 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesReferenceCol",
                        CssClass = "DisplayInline",

                        HeaderId = "grdRepliesListGrid_thRepliesReferenceCol",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.IsPrivateProcedure.Value.Value) == true),
                    });
                    // The four elements of the reference cell are added in this order, which sets
                    // their order inside the cell.
                    tmpColRepliesReferenceCol_4.Elements.Add(InitializeViewReferenceElement(tmpColRepliesReferenceCol_4, item, rowIdxRepliesListGrid));
                    tmpColRepliesReferenceCol_4.Elements.Add(InitializeRepliesReferenceColViewLinkRepliesReferenceElement(tmpColRepliesReferenceCol_4, item, rowIdxRepliesListGrid));
                    tmpColRepliesReferenceCol_4.Elements.Add(InitializeRepliesReferenceColViewLinkExternalRepliesReferenceElement(tmpColRepliesReferenceCol_4, item, rowIdxRepliesListGrid));
                    tmpColRepliesReferenceCol_4.Elements.Add(InitializeRepliesReferenceColChangeImageElement(tmpColRepliesReferenceCol_4, item, rowIdxRepliesListGrid));


                    // Has no visibility condition, matching the company header.
                    MVCViewGridColumn tmpColRepliesCompanyNameCol_5; _RepliesListGridRow.Columns.Add(tmpColRepliesCompanyNameCol_5 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesCompanyNameCol",
                        HeaderId = "grdRepliesListGrid_thRepliesCompanyNameCol",

                    });
                    tmpColRepliesCompanyNameCol_5.Elements.Add(InitializeRepliesOriginatorCompanyCodeSpanNotDefinedElement(tmpColRepliesCompanyNameCol_5, item, rowIdxRepliesListGrid));


                    // Repeats the header's two-part condition: a non-private procedure that is
                    // opened.
                    MVCViewGridColumn tmpColRepliesStateCol_6; _RepliesListGridRow.Columns.Add(tmpColRepliesStateCol_6 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesStateCol",
                        HeaderId = "grdRepliesListGrid_thRepliesStateCol",
                        IsVisible = new DelegateValueWrapper<bool?>(() => (Convert.ToBoolean(Model.IsPrivateProcedure.Value.Value) == false) && (Convert.ToBoolean(Model.IsOpened.Value.Value) == true)),
                    });
                    tmpColRepliesStateCol_6.Elements.Add(InitializeRepliesStateColRepliesStateSpanElement(tmpColRepliesStateCol_6, item, rowIdxRepliesListGrid));


                    // Has no visibility condition, like its header.
                    MVCViewGridColumn tmpColRepliesDateDeliveredCol_7; _RepliesListGridRow.Columns.Add(tmpColRepliesDateDeliveredCol_7 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesDateDeliveredCol",
                        HeaderId = "grdRepliesListGrid_thRepliesDateDeliveredCol",

                    });
                    tmpColRepliesDateDeliveredCol_7.Elements.Add(InitializeRepliesDateDeliveredElement(tmpColRepliesDateDeliveredCol_7, item, rowIdxRepliesListGrid));


                    // The offer cell holds two elements, the value first and then the label.
                    MVCViewGridColumn tmpColRepliesTotalValueCol_8; _RepliesListGridRow.Columns.Add(tmpColRepliesTotalValueCol_8 = new MVCViewGridColumn(_RepliesListGridRow)
                    {
                        Id = "grdRepliesListGridtd_thRepliesTotalValueCol",
                        HeaderId = "grdRepliesListGrid_thRepliesTotalValueCol",

                    });
                    tmpColRepliesTotalValueCol_8.Elements.Add(InitializeRepliesTotalValueElement(tmpColRepliesTotalValueCol_8, item, rowIdxRepliesListGrid));
                    tmpColRepliesTotalValueCol_8.Elements.Add(InitializeRepliesTotalValueLabelElement(tmpColRepliesTotalValueCol_8, item, rowIdxRepliesListGrid));



                    // Returns the row to the caller; the row was already added to the grid's Rows
                    // when it was created.
                    return _RepliesListGridRow;
                });

                // Connects the per-row lambda to Model.RepliesGridList through a collection row
                // creator typed on the list's value-node and model types. The list node is passed
                // directly, as it stands now, unlike the ValueNode lambda above.
                _grdRepliesListGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BuyerDossierWorkAreaProposalListModelValueNode, BuyerDossierWorkAreaProposalListModel>(Model.RepliesGridList, repliesListGridRowCreator);

                // Only an existing, enabled list gets a node identifier. Otherwise NodeId is left
                // unchanged.
                if (Model.RepliesGridList != null && Model.RepliesGridList.IsEnabled)
                {
                    var p = new MVCViewElementNodeIdentifier(Model.RepliesGridList);
                    // The identifier name equals the grid's Id, which ties the list node to this
                    // grid element.
                    p.Name = "grdRepliesListGrid";
                    Model.RepliesGridList.NodeId = p;
                }




                // Registers the finished grid under the key "RepliesListGrid", which differs from
                // its Id "grdRepliesListGrid". This runs last, so the registered grid already has
                // its columns, row creator and node id.
                AddViewElementInstance("RepliesListGrid", _grdRepliesListGrid);
            }
        }
        #endregion

    }
}
