/*
 * Builds, on first call only, a grid view element that shows the rows of Model.NeedsSearchResult
 * inside the table cell held in _tblNeedGridTrrow1Tdcell1. The grid gets seven header columns and,
 * when the result set has a value, a numbered paginator whose page changes post back to
 * TempNeedsGridGoToPage. A row delegate builds seven matching cells per item, filling each through
 * Initialize...Element helper methods that receive the cell, the item and the row index. Both
 * protected fields are shared state: the grid field marks whether the build has happened, and the
 * cell field must already be set for the grid to get a parent.
 */
using System.Security;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
	{
		#region Constants

		/// <summary>
		/// The controller area name
		/// </summary>

		#endregion

		#region Attributes

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblNeedGridTrrow1Tdcell1;

		/// <summary>
		/// Holds the grid once InitializeTempNeedsGridElement has built it; while it is null the
		/// next call builds a fresh grid, and once set, later calls leave it unchanged.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdTempNeedsGrid;

		#endregion

		#region Properties

		

		

		#endregion

		#region Navigation methods

		/// <summary>
		/// Configures the grid and its paging, header row, row factory and result-node identifier
		/// in a single pass, and returns nothing; callers read the result through
		/// _grdTempNeedsGrid.
		/// </summary>
		public virtual void InitializeTempNeedsGridElement()
		{
			// The null guard makes the method idempotent, so repeated calls in one controller
			// instance reuse the first grid; to rebuild it with new settings, clear the field
			// first.
			if (_grdTempNeedsGrid == null) {
				// One empty wrapper instance is created here and later assigned to both HelpText
				// and Title, so the two properties point at the same object.
				var _grdTempNeedsGridHelpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				this._grdTempNeedsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.App.AnnualPurchasingPlanEditPublic.grdTempNeedsGrid");
				// Ties the grid back to this controller, and each row built below is given the
				// same controller through its initializer.
				_grdTempNeedsGrid.Controller = this;
				_grdTempNeedsGrid.Id = "grdTempNeedsGrid";
				// ValueNode is a lambda, so Model.NeedsSearchResult is read whenever the grid
				// evaluates it, not at this point; a node swapped into the model later is still
				// seen by the grid.
				_grdTempNeedsGrid.ValueNode = () => Model.NeedsSearchResult;
				_grdTempNeedsGrid.Width = new System.Web.UI.WebControls.Unit("100%");
				// This copies whatever reference the cell field holds right now; if the cell has
				// not been initialized yet the parent stays null, and setting the field afterwards
				// does not update the grid.
				_grdTempNeedsGrid.ParentElement = this._tblNeedGridTrrow1Tdcell1;			
				_grdTempNeedsGrid.HelpText = _grdTempNeedsGridHelpTextWrapper;

				// Title reuses the help text wrapper, so both start out as the same empty string
				// value.
				_grdTempNeedsGrid.Title = _grdTempNeedsGridHelpTextWrapper;
				_grdTempNeedsGrid.TableCssClass = "VortalGrid";
				// Rows are not selectable, so the grid is display-only apart from paging.
				_grdTempNeedsGrid.IsSelectable = false;
				// Model.NeedsSearchResult is dereferenced here without a check, so the node itself
				// must exist when this runs; only its Value may be null, and in that case no
				// paginator is attached.
				if (Model.NeedsSearchResult.Value != null) {
					// The paginator is built from the child count and the has-more flag read once
					// at build time, with the grid as its owner.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorgrdTempNeedsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.NeedsSearchResult.Value.ChildNodesCount, Model.NeedsSearchResult.Value.HasMoreChildNodes, this._grdTempNeedsGrid);
					// Page changes are routed as a postback to the TempNeedsGridGoToPage action of
					// the AnnualPurchasingPlanEditPublic controller in this controller's AREA_NAME
					// area.
					paginatorgrdTempNeedsGrid.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "TempNeedsGridGoToPage", ControllerName = "AnnualPurchasingPlanEditPublic" };
					// The paginator is added to the grid's list and also made the active one; with
					// a null Value neither step runs and ActivePaginator keeps its default.
					_grdTempNeedsGrid.Paginators.Add(paginatorgrdTempNeedsGrid);
					_grdTempNeedsGrid.ActivePaginator = paginatorgrdTempNeedsGrid;
				}
				// Header columns are appended in display order, and each header Id below is
				// repeated as the HeaderId of the matching row cell, which is how a cell is tied
				// to its header.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedCategoriesColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedCategoriesColumn@");
					_grdTempNeedsGridthGridNeedCategoriesColumn.Id = "grdTempNeedsGrid_thGridNeedCategoriesColumn";
				    _grdTempNeedsGridthGridNeedCategoriesColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Possible UNSPSC Codes");
					// Ordering is switched off for this header, and the same false setting is
					// applied to all seven headers, so no column offers sorting.
					_grdTempNeedsGridthGridNeedCategoriesColumn.DisplayOrderBy = false;
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedCategoriesColumn);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedDescriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedDescriptionColumn@");
					_grdTempNeedsGridthGridNeedDescriptionColumn.Id = "grdTempNeedsGrid_thGridNeedDescriptionColumn";
				    _grdTempNeedsGridthGridNeedDescriptionColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
					_grdTempNeedsGridthGridNeedDescriptionColumn.DisplayOrderBy = false;
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedDescriptionColumn);
				// The contact header's text and identifiers keep the spelling "Responsable", and
				// the row cells below match these identifiers exactly.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedResponsableContactsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedResponsableContactsColumn@");
					_grdTempNeedsGridthGridNeedResponsableContactsColumn.Id = "grdTempNeedsGrid_thGridNeedResponsableContactsColumn";
				    _grdTempNeedsGridthGridNeedResponsableContactsColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Responsable contact info");
					_grdTempNeedsGridthGridNeedResponsableContactsColumn.DisplayOrderBy = false;
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedResponsableContactsColumn);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedTenderAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedTenderAssociatedToSMEsColumn@");
					_grdTempNeedsGridthGridNeedTenderAssociatedToSMEsColumn.Id = "grdTempNeedsGrid_thGridNeedTenderAssociatedToSMEsColumn";
				    _grdTempNeedsGridthGridNeedTenderAssociatedToSMEsColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Will the tender be associated to SMEs?");
					_grdTempNeedsGridthGridNeedTenderAssociatedToSMEsColumn.DisplayOrderBy = false;
					// Only the last four headers get a fixed 350px width; the first three have
					// none set and size by the grid's 100% width.
					_grdTempNeedsGridthGridNeedTenderAssociatedToSMEsColumn.Width = new System.Web.UI.WebControls.Unit("350px");
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedTenderAssociatedToSMEsColumn);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedLotsAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedLotsAssociatedToSMEsColumn@");
					_grdTempNeedsGridthGridNeedLotsAssociatedToSMEsColumn.Id = "grdTempNeedsGrid_thGridNeedLotsAssociatedToSMEsColumn";
				    _grdTempNeedsGridthGridNeedLotsAssociatedToSMEsColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Will the lots be associated to SMEs?");
					_grdTempNeedsGridthGridNeedLotsAssociatedToSMEsColumn.DisplayOrderBy = false;
					_grdTempNeedsGridthGridNeedLotsAssociatedToSMEsColumn.Width = new System.Web.UI.WebControls.Unit("350px");
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedLotsAssociatedToSMEsColumn);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedComplyWithMinimalPurchaseColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedComplyWithMinimalPurchaseColumn@");
					_grdTempNeedsGridthGridNeedComplyWithMinimalPurchaseColumn.Id = "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn";
				    // Header texts are fixed English literals passed to StringValueWrapper, while
				    // the constructor argument carries a separate dotted name ending in "@".
				    _grdTempNeedsGridthGridNeedComplyWithMinimalPurchaseColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)");
					_grdTempNeedsGridthGridNeedComplyWithMinimalPurchaseColumn.DisplayOrderBy = false;
					_grdTempNeedsGridthGridNeedComplyWithMinimalPurchaseColumn.Width = new System.Web.UI.WebControls.Unit("350px");
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedComplyWithMinimalPurchaseColumn);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdTempNeedsGridthGridNeedHasItemsNotRelatedColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanEditPublic.tdGridNeedHasItemsNotRelatedColumn@");
					_grdTempNeedsGridthGridNeedHasItemsNotRelatedColumn.Id = "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn";
				    _grdTempNeedsGridthGridNeedHasItemsNotRelatedColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
					_grdTempNeedsGridthGridNeedHasItemsNotRelatedColumn.DisplayOrderBy = false;
					_grdTempNeedsGridthGridNeedHasItemsNotRelatedColumn.Width = new System.Web.UI.WebControls.Unit("350px");
				     _grdTempNeedsGrid.HeaderColumns.Add(_grdTempNeedsGridthGridNeedHasItemsNotRelatedColumn);

				// The row delegate takes the zero-based row position and the result-set item,
				// builds one grid row, and is handed to the rows creator below rather than run
				// here.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode> rowCreatorGenerateTempNeedsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode>((rowIdxTempNeedsGrid, item) =>
				{
					// Each row is bound to the grid and its index, with null passed as the third
					// argument, and gets this controller like the grid does.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow _rowTempNeedsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdTempNeedsGrid, rowIdxTempNeedsGrid, null) { Controller = this };
						// Row visibility is copied from the grid when the row is built, so a later
						// change to the grid's IsVisible does not reach rows that already exist.
						_rowTempNeedsGrid.IsVisible = _grdTempNeedsGrid.IsVisible;
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedCategoriesColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							// The cell Id is a fixed string with no row index in it, so every
							// row's cell in this column carries the same Id; per-row distinction
							// comes from the index passed to the helpers.
							_tdGridNeedCategoriesColumn.Id = "grdTempNeedsGridtd_thGridNeedCategoriesColumn";
							_tdGridNeedCategoriesColumn.CssClass = "AcqPadding";
							// HeaderId must equal the Id set on the matching header column above;
							// a mismatch would leave the cell unlinked from its header.
							_tdGridNeedCategoriesColumn.HeaderId = "grdTempNeedsGrid_thGridNeedCategoriesColumn";
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedCategoriesColumn);
						// Each Initialize...Element helper receives the cell, the current item and
						// the row index and returns the element, which is then added to the cell;
						// the order of Add calls is the order of content in the cell.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span2 = InitializeGridNeedsCategorySpan1Element(_tdGridNeedCategoriesColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedCategoriesColumn.Elements.Add(_span2);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span3 = InitializeGridNeedsCategorySpan2Element(_tdGridNeedCategoriesColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedCategoriesColumn.Elements.Add(_span3);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedDescriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							_tdGridNeedDescriptionColumn.Id = "grdTempNeedsGridtd_thGridNeedDescriptionColumn";
							_tdGridNeedDescriptionColumn.CssClass = "AcqPadding";
							_tdGridNeedDescriptionColumn.HeaderId = "grdTempNeedsGrid_thGridNeedDescriptionColumn";
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedDescriptionColumn);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span7 = InitializeGridNeedDescriptionSpan1Element(_tdGridNeedDescriptionColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedDescriptionColumn.Elements.Add(_span7);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span8 = InitializeGridNeedDescriptionSpan2Element(_tdGridNeedDescriptionColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedDescriptionColumn.Elements.Add(_span8);
						// The contact cell is the most composite: a name span, a line break, a
						// phone span, a second break, an email span and then a further span, added
						// in that order.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedResponsableContactsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							_tdGridNeedResponsableContactsColumn.Id = "grdTempNeedsGridtd_thGridNeedResponsableContactsColumn";
							_tdGridNeedResponsableContactsColumn.CssClass = "AcqPadding";
							_tdGridNeedResponsableContactsColumn.HeaderId = "grdTempNeedsGrid_thGridNeedResponsableContactsColumn";
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedResponsableContactsColumn);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span12 = InitializeGridNeedResponsableContactNameSpanElement(_tdGridNeedResponsableContactsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedResponsableContactsColumn.Elements.Add(_span12);
						// The break elements are built by helpers too, with the same cell, item
						// and index, so each row gets its own break instances.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkgridneed1 = InitializeGridNeedResponsableContactsColumnbrkgridneed1Element(_tdGridNeedResponsableContactsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedResponsableContactsColumn.Elements.Add(_brkgridneed1);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span13 = InitializeGridNeedResponsableContactPhoneSpanElement(_tdGridNeedResponsableContactsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedResponsableContactsColumn.Elements.Add(_span13);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkgridneed2 = InitializeGridNeedResponsableContactsColumnbrkgridneed2Element(_tdGridNeedResponsableContactsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedResponsableContactsColumn.Elements.Add(_brkgridneed2);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span14 = InitializeGridNeedResponsableContactEmailSpanElement(_tdGridNeedResponsableContactsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedResponsableContactsColumn.Elements.Add(_span14);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span16 = InitializeGridNeedResponsableContactsSpan2Element(_tdGridNeedResponsableContactsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedResponsableContactsColumn.Elements.Add(_span16);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedTenderAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							_tdGridNeedTenderAssociatedToSMEsColumn.Id = "grdTempNeedsGridtd_thGridNeedTenderAssociatedToSMEsColumn";
							_tdGridNeedTenderAssociatedToSMEsColumn.CssClass = "AcqPadding";
							_tdGridNeedTenderAssociatedToSMEsColumn.HeaderId = "grdTempNeedsGrid_thGridNeedTenderAssociatedToSMEsColumn";
							// The 350px width is set again on the cell, matching the width given
							// to its header, for this and the next three columns.
							_tdGridNeedTenderAssociatedToSMEsColumn.Width = new System.Web.UI.WebControls.Unit("350px");
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedTenderAssociatedToSMEsColumn);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span19 = InitializeGridNeedTenderAssociatedToSMEsSpan1Element(_tdGridNeedTenderAssociatedToSMEsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedTenderAssociatedToSMEsColumn.Elements.Add(_span19);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span21 = InitializeGridNeedTenderAssociatedToSMEsSpan2Element(_tdGridNeedTenderAssociatedToSMEsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedTenderAssociatedToSMEsColumn.Elements.Add(_span21);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedLotsAssociatedToSMEsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							_tdGridNeedLotsAssociatedToSMEsColumn.Id = "grdTempNeedsGridtd_thGridNeedLotsAssociatedToSMEsColumn";
							_tdGridNeedLotsAssociatedToSMEsColumn.CssClass = "AcqPadding";
							_tdGridNeedLotsAssociatedToSMEsColumn.HeaderId = "grdTempNeedsGrid_thGridNeedLotsAssociatedToSMEsColumn";
							_tdGridNeedLotsAssociatedToSMEsColumn.Width = new System.Web.UI.WebControls.Unit("350px");
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedLotsAssociatedToSMEsColumn);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span24 = InitializeGridNeedLotsAssociatedToSMEsSpan1Element(_tdGridNeedLotsAssociatedToSMEsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedLotsAssociatedToSMEsColumn.Elements.Add(_span24);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span26 = InitializeGridNeedLotsAssociatedToSMEsSpan2Element(_tdGridNeedLotsAssociatedToSMEsColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedLotsAssociatedToSMEsColumn.Elements.Add(_span26);
						// This column and the next follow the same pattern of two spans per cell,
						// each produced by a helper that receives the item for this row.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedComplyWithMinimalPurchaseColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							_tdGridNeedComplyWithMinimalPurchaseColumn.Id = "grdTempNeedsGridtd_thGridNeedComplyWithMinimalPurchaseColumn";
							_tdGridNeedComplyWithMinimalPurchaseColumn.CssClass = "AcqPadding";
							_tdGridNeedComplyWithMinimalPurchaseColumn.HeaderId = "grdTempNeedsGrid_thGridNeedComplyWithMinimalPurchaseColumn";
							_tdGridNeedComplyWithMinimalPurchaseColumn.Width = new System.Web.UI.WebControls.Unit("350px");
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedComplyWithMinimalPurchaseColumn);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span29 = InitializeGridNeedComplyWithMinimalPurchaseSpan1Element(_tdGridNeedComplyWithMinimalPurchaseColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedComplyWithMinimalPurchaseColumn.Elements.Add(_span29);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span31 = InitializeGridNeedComplyWithMinimalPurchaseSpan2Element(_tdGridNeedComplyWithMinimalPurchaseColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedComplyWithMinimalPurchaseColumn.Elements.Add(_span31);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdGridNeedHasItemsNotRelatedColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_rowTempNeedsGrid, null);
							_tdGridNeedHasItemsNotRelatedColumn.Id = "grdTempNeedsGridtd_thGridNeedHasItemsNotRelatedColumn";
							_tdGridNeedHasItemsNotRelatedColumn.CssClass = "AcqPadding";
							_tdGridNeedHasItemsNotRelatedColumn.HeaderId = "grdTempNeedsGrid_thGridNeedHasItemsNotRelatedColumn";
							_tdGridNeedHasItemsNotRelatedColumn.Width = new System.Web.UI.WebControls.Unit("350px");
						_rowTempNeedsGrid.Columns.Add(_tdGridNeedHasItemsNotRelatedColumn);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span34 = InitializeGridNeedHasItemsNotRelatedSpan1Element(_tdGridNeedHasItemsNotRelatedColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedHasItemsNotRelatedColumn.Elements.Add(_span34);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _span36 = InitializeGridNeedHasItemsNotRelatedSpan2Element(_tdGridNeedHasItemsNotRelatedColumn, item, rowIdxTempNeedsGrid);
						_tdGridNeedHasItemsNotRelatedColumn.Elements.Add(_span36);

					// The finished row, with all seven cells in header order, goes back to the
					// rows creator, which decides when and how often this delegate is invoked.
					return _rowTempNeedsGrid;
				});

				// The rows creator pairs the result-set node with the row delegate; unlike
				// ValueNode, it receives the node instance present in the model at this moment.
				_grdTempNeedsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModel>(Model.NeedsSearchResult, rowCreatorGenerateTempNeedsGrid);
				// A node identifier is attached only when the result node exists and is enabled;
				// otherwise the grid is still built but the node keeps whatever NodeId it had.
				if (!object.ReferenceEquals(Model.NeedsSearchResult, null) && Model.NeedsSearchResult.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier gridNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.NeedsSearchResult);
					// The identifier is named after the grid's Id, grdTempNeedsGrid, which links
					// the model node to this grid element by that shared name.
					gridNodeIdentifier.Name = "grdTempNeedsGrid";
					// Assigning NodeId changes state on the model node itself, so this step has an
					// effect beyond the grid field even though the grid is built only once.
					Model.NeedsSearchResult.NodeId = gridNodeIdentifier;
				}
			}
		}
		
		#endregion

	} // close public abstract class AnnualPurchasingPlanEditPublicControllerGenerated
	
} // close namespace
