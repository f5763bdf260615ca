/*
 * Builds part of the page's view element tree lazily: each Initialize method creates its element
 * only while the backing field is still null, sets Controller, Id and ParentElement, then calls
 * its children's initializers and adds the child fields to its ChildElements or Cells. One branch
 * is a categories buttons cell that holds a div, which holds an "Add New Categories" link;
 * clicking it opens a modal dialog on CategoryTreeView.Index. The other branch is a geographical
 * area row made of a label cell and a cell holding a grid table with a region search row. Each
 * parent assigns its own field before calling a child initializer, because the child copies that
 * field into its ParentElement. Visibility rules are delegates over Model, so they are evaluated
 * when read, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Implements: ContractCompanySelectionControllerGenerated
	/// </summary>
	public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<ContractCompanySelectionModel>
	{
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1'
		/// </summary>
		public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Element() {
			// The null check makes repeated calls harmless: the first instance is kept, and the
			// child div is built and added only once.
			if(_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 == null)	{
				_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1",
					ParentElement = _tblCategoryInvitationTableGridTrCategoriesButtonsRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// This runs after the cell field is assigned, so the div's ParentElement points to
				// this cell rather than to null.
				InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1Element();
				_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1.ChildElements.Add(_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1_divDiv1'
		/// </summary>
		public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Div1Element() {
			if(_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 == null)	{
				_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 = new MVCViewDiv(null) {
					Controller = this,
					Id = "tblCategoryInvitationTableGrid_trCategoriesButtonsRow_tdCell1_divDiv1",
					ParentElement = _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The link's initializer reads the div field for its ParentElement, so the div
				// must already be stored.
				InitializeAddNewCategoriesElement();
				_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1.ChildElements.Add(_lnkAddNewCategories);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'lnkAddNewCategories'
		/// /// </summary>
		public virtual void InitializeAddNewCategoriesElement() {
			// Besides building the link, this body reads Model.CategorizationSystem and
			// Model.ModelKey.Value while constructing the click trigger, so the model must be
			// available when this method first runs.
			if(_lnkAddNewCategories == null)	{
				//Text properties:
				//	Overriden value for property 'Text'.
				var linkAddNewCategoriesTextStr = new StringValueWrapper("Add New Categories");
				// One wrapper instance supplies HelpText, Title and Text, so the tooltip and the
				// visible link text show the same string.
				_lnkAddNewCategories = new MVCViewLink("BusinessLine.Tendering.ContractCompanySelection.lnkAddNewCategories") {
					Controller = this,
					Id = "lnkAddNewCategories",
					ParentElement = _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1,
					HelpText = linkAddNewCategoriesTextStr,
					Title = linkAddNewCategoriesTextStr,
					Text = linkAddNewCategoriesTextStr,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }),
				};
				// The format values are serialized into a data-sentencevalues attribute only when
				// Text is a StringFormatValueWrapper.
				if(_lnkAddNewCategories.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _lnkAddNewCategories.Text as StringFormatValueWrapper;
					foreach (var v in stringFormatValueWrapper.Values) {
						// Each value becomes a pair with an empty Key. A value without HasValue
						// becomes an empty string, so values A and none serialize as
						// [{Key:"",Value:A},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
					}
					_lnkAddNewCategories.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				//Configure elements triggers
				var lnkAddNewCategories_OnClick = _lnkAddNewCategories.OnClick;
				{
					// The dialog loads the Index action of CategoryTreeView in the Categories
					// area, 747 wide, with the id AddCategoriesModal. Its CallBackUrl targets the
					// OnCategorySelected action of ContractCompanySelection in AREA_NAME, built
					// from Model.ModelKey.Value.
					MVCViewElementOpenPageInModalDialogBoxTrigger lnkAddNewCategories_OnClick_h1 = new MVCViewElementOpenPageInModalDialogBoxTrigger() {
						ModalDialogId = "AddCategoriesModal",
						DialogWidth = 747,
						ScrollBar = false,
						EscClose = false,
						ModalClose = true,
						ShowTitle = true,
						IframeScrollBar = true,
						AreaName = "Categories",
						ControllerName = "CategoryTreeView",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument() {
								// categTypeCode comes from Model.CategorizationSystem, while
								// categSelectionRule and hasMultiSelection are fixed strings, "1"
								// and "True".
								Name = "categTypeCode",
								Value = Model.CategorizationSystem
							},
							new MVCViewArgument() {
								Name = "categSelectionRule",
								Value = new StringValueWrapper("1")
							},
							new MVCViewArgument() {
								Name = "hasMultiSelection",
								Value = new StringValueWrapper("True")
							}
						}),
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractCompanySelection", "OnCategorySelected", false),
					};
					// The trigger is appended to the link's existing OnClick collection, so any
					// triggers already there stay in place.
					lnkAddNewCategories_OnClick.Add(lnkAddNewCategories_OnClick_h1);
					// The dialog's target action name and the link are passed to
					// GetServiceActionConfiguration only after the trigger has been attached.
					GetServiceActionConfiguration(new string[]{"CategoryTreeView.Index"}, _lnkAddNewCategories);
				}
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'trRegionInvitationTableRow'
		/// /// </summary>
		public virtual void InitializeRegionInvitationTableRowElement() {
			// The row is visible only when FilterByGeographicArea is non-null and its Value holds
			// true. A null wrapper or a missing value both give false, for example Value = null
			// hides the row.
			if(_trRegionInvitationTableRow == null)	{
				//IsVisible properties:
				//	Overriden value for property 'IsVisible'.
				_trRegionInvitationTableRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trRegionInvitationTableRow",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() {return  Model.FilterByGeographicArea != null ? Model.FilterByGeographicArea.Value.HasValue ? Model.FilterByGeographicArea.Value.Value : false : false; }),
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget,
				};
				// The style is added through AddAttributes with a wrapped key, which aligns the
				// row's cell contents to the top.
				_trRegionInvitationTableRow.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("vertical-align:top;");
				// Rows keep their cells in a Cells collection rather than ChildElements, so the
				// collection must exist before the cells are added.
				_trRegionInvitationTableRow.Cells = new MVCViewTableCellCollection();
				// The first cell is built and added before the second, which fixes the label
				// column ahead of the grid column.
				InitializeRegionInvitationTableRowCell1Element();
				_trRegionInvitationTableRow.Cells.Add(_trRegionInvitationTableRowTdCell1);
				InitializeRegionInvitationTableRowCell2Element();
				_trRegionInvitationTableRow.Cells.Add(_trRegionInvitationTableRowTdCell2);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'trRegionInvitationTableRow_tdCell1'
		/// </summary>
		public virtual void InitializeRegionInvitationTableRowCell1Element() {
			// This cell uses the Label CSS class and holds only the area label span.
			if(_trRegionInvitationTableRowTdCell1 == null)	{
				_trRegionInvitationTableRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trRegionInvitationTableRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trRegionInvitationTableRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The span reads this cell's field as its ParentElement, so the cell is stored
				// before this call.
				InitializeRegionInvitationTableLabelElement();
				_trRegionInvitationTableRowTdCell1.ChildElements.Add(_spnRegionInvitationTableLabel);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'spnRegionInvitationTableLabel'
		/// /// </summary>
		public virtual void InitializeRegionInvitationTableLabelElement() {
			// The same lazy pattern applies; the label text is fixed to "Geographical Area:".
			if(_spnRegionInvitationTableLabel == null)	{
				//Text properties:
				//	Overriden value for property 'Text'.
				var spnRegionInvitationTableLabelTextStr = new StringValueWrapper("Geographical Area:");
				_spnRegionInvitationTableLabel = new MVCViewSpan("BusinessLine.Tendering.ContractCompanySelection.spnRegionInvitationTableLabel") {
					Controller = this,
					Id = "spnRegionInvitationTableLabel",
					ParentElement = _trRegionInvitationTableRowTdCell1,
					HelpText = spnRegionInvitationTableLabelTextStr,
					Title = spnRegionInvitationTableLabelTextStr,
					Text = spnRegionInvitationTableLabelTextStr,
				};
				// As with the link, the format values go into data-sentencevalues only when Text
				// is a StringFormatValueWrapper; otherwise no attribute is set.
				if(_spnRegionInvitationTableLabel.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _spnRegionInvitationTableLabel.Text as StringFormatValueWrapper;
					foreach (var v in stringFormatValueWrapper.Values) {
						sentenceValues.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
					}
					_spnRegionInvitationTableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'trRegionInvitationTableRow_tdCell2'
		/// </summary>
		public virtual void InitializeRegionInvitationTableRowCell2Element() {
			// This second cell of the region row contains the region grid table.
			if(_trRegionInvitationTableRowTdCell2 == null)	{
				_trRegionInvitationTableRowTdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trRegionInvitationTableRow_tdCell2",
					ParentElement = _trRegionInvitationTableRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The grid is created after this cell field is set, so its ParentElement refers to
				// this cell.
				InitializeRegionInvitationTableGridElement();
				_trRegionInvitationTableRowTdCell2.ChildElements.Add(_tblRegionInvitationTableGrid);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'tblRegionInvitationTableGrid'
		/// /// </summary>
		public virtual void InitializeRegionInvitationTableGridElement() {
			// The grid table uses the Form CSS class and keeps its rows in ChildElements rather
			// than Cells.
			if(_tblRegionInvitationTableGrid == null)	{
				_tblRegionInvitationTableGrid = new MVCViewTable(null) {
					Controller = this,
					Id = "tblRegionInvitationTableGrid",
					CssClass = "Form",
					ParentElement = _trRegionInvitationTableRowTdCell2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The search row is added before the region buttons row, so it renders first
				// inside the grid.
				InitializeRegionsSearchRowElement();
				_tblRegionInvitationTableGrid.ChildElements.Add(_trRegionsSearchRow);
				InitializeRegionInvitationTableGridRegionButtonsRowElement();
				_tblRegionInvitationTableGrid.ChildElements.Add(_tblRegionInvitationTableGridTrRegionButtonsRow);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'trRegionsSearchRow'
		/// /// </summary>
		public virtual void InitializeRegionsSearchRowElement() {
			// The search row shows only when LocationSearch has a value and that value's Code also
			// has one. An empty LocationSearch short-circuits the check before Code is read.
			if(_trRegionsSearchRow == null)	{
				//IsVisible properties:
				//	Overriden value for property 'IsVisible'.
				_trRegionsSearchRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trRegionsSearchRow",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() {return  Model.LocationSearch.HasValue && Model.LocationSearch.Value.Code.HasValue; }),
					ParentElement = _tblRegionInvitationTableGrid,
				};
				// As in the region row, the cell collection is created before the single cell is
				// added.
				_trRegionsSearchRow.Cells = new MVCViewTableCellCollection();
				InitializeRegionsSearchRowCell1Element();
				_trRegionsSearchRow.Cells.Add(_trRegionsSearchRowTdCell1);
			}
		}
		/// <summary>
		/// Initializes the automatically generated MVCViewElement: 'trRegionsSearchRow_tdCell1'
		/// </summary>
		public virtual void InitializeRegionsSearchRowCell1Element() {
			// This cell collects the search input, a spacer and a remove image in that order.
			if(_trRegionsSearchRowTdCell1 == null)	{
				_trRegionsSearchRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trRegionsSearchRow_tdCell1",
					ParentElement = _trRegionsSearchRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The text box is added first, then the spacer, then the remove image, and this
				// order sets their left-to-right position in the cell.
				InitializeRegionSearchElement();
				_trRegionsSearchRowTdCell1.ChildElements.Add(_txtRegionSearch);
				InitializeRegionsSearchRowCell1SpacerElement();
				_trRegionsSearchRowTdCell1.ChildElements.Add(_trRegionsSearchRowTdCell1LitSpacer);
				// The remove image is initialized last, after the search text box and spacer are
				// already in the collection.
				InitializeRemoveRegionImgElement();
				_trRegionsSearchRowTdCell1.ChildElements.Add(_imgRemoveRegionImg);
			}
		}

	}
}
