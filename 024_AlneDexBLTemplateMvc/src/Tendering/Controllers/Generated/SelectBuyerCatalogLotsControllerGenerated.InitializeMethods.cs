/*
 * Builds, on first use, the view elements of a buyer catalog lot selection screen and keeps each
 * in a controller field: a cancel button, a confirm button for the all-lots layout, and the
 * single-lot table down to the label cell of the catalog name row. Each initializer returns at
 * once if its field is already set. Otherwise it creates the element, stores it in the field, then
 * calls its children's initializers and adds their fields to its child or cell collection. Each
 * child reads its parent from the parent's field, so a parent must be stored before its children's
 * initializers run.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated class for the SelectBuyerCatalogLotsControllerGenerated screen.
	/// </summary>
	public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
	{
		#region Initialize Methods

		/// <summary>
		/// Initializes the cancel and close gen element.
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement()
		{
			// The null guard makes this idempotent, so the button is built once and kept however
			// many times initialization is requested.
			if (_btnCancelAndCloseGen == null)
			{
				// One wrapper instance serves as help text, tooltip title and caption, so all
				// three show the same text.
				IValueWrapper<string> __fieldText = new StringValueWrapper("Cancel and close");
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				// The parent is read from its field at this moment, so the buttons cell must
				// already be built or the button keeps a null parent.
				object__._btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalogLots.btnCancelAndCloseGen"){
					Controller = this,
					Id = "btnCancelAndCloseGen",
					ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell,
					HelpText = __fieldText,
					Title = __fieldText,
					Text = __fieldText,
				};
				// Only a format wrapper carries argument values; those values are published to the
				// client through an HTML data attribute.
				if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
				{
					List<object> __sentenceValuesList = new List<object>();
					var __sentenceWrapper = (_btnCancelAndCloseGen.Text as StringFormatValueWrapper);
					foreach(var __element in __sentenceWrapper.Values)
					{
						// Missing values become empty strings, so for values "a" and none the list
						// holds two entries with empty argument names and values "a" and "".
						__sentenceValuesList.Add(new{ ArgumentName = String.Empty, Value = __element.HasValue ? __element.Value : String.Empty });
					}
					// The list is serialized in a form suitable for an HTML attribute value before
					// it is stored under data-sentencevalues.
					_btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValuesList);
				}

				// Clicking calls the Cancel action through an AJAX GET request and blocks the form
				// while the request runs; no arguments are sent.
				_btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectBuyerCatalogLots",
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// The button is passed to GetServiceActionConfiguration with the action key in
				// "Screen.Action" form.
				GetServiceActionConfiguration(new[] { "SelectBuyerCatalogLots.Cancel" }, _btnCancelAndCloseGen);
			}
		}

		/// <summary>
		/// Initializes the confirm all lots gen element.
		/// </summary>
		public virtual void InitializeConfirmAllLotsGenElement()
		{
			// Built in the same way as the cancel button and placed in the same buttons cell.
			if (_btnConfirmAllLotsGen == null)
			{
				IValueWrapper<string> __fieldText = new StringValueWrapper("Confirm");
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				object__._btnConfirmAllLotsGen = new MVCViewButton("BusinessLine.Tendering.SelectBuyerCatalogLots.btnConfirmAllLotsGen"){
					Controller = this,
					Id = "btnConfirmAllLotsGen",
					ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrButtonsAllLotsRowTdButtonsAllLotsCell,
					HelpText = __fieldText,
					Title = __fieldText,
					Text = __fieldText,
				};
				if (_btnConfirmAllLotsGen.Text is StringFormatValueWrapper)
				{
					List<object> __sentenceValuesList = new List<object>();
					var __sentenceWrapper = (_btnConfirmAllLotsGen.Text as StringFormatValueWrapper);
					foreach(var __element in __sentenceWrapper.Values)
					{
						__sentenceValuesList.Add(new{ ArgumentName = String.Empty, Value = __element.HasValue ? __element.Value : String.Empty });
					}
					_btnConfirmAllLotsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValuesList);
				}

				// The trigger posts the grid selection to AddMultipleLotsBuyerCatalog, so several
				// lots can be added in one call.
				_btnConfirmAllLotsGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SelectBuyerCatalogLots",
					ActionName = "AddMultipleLotsBuyerCatalog",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument{ Name = "grdCatalogLotsGridSelection", Value = new MVCViewSelectionArgumentValue{ GridId = GetId("grdCatalogLotsGrid"), MultiSelection = true } }
					}),
					ConfirmationMessage = new TranslatorValueWrapper
					{
						ScreenCode = "BusinessLine.Tendering.SelectBuyerCatalogLots.confMsg_ConfirmAllLotsGen",
						ScopeCode = SentenceTypeDataContract.TextProcessingExtra,
						DefaultValue = new StringValueWrapper("This Action will erase Bill of Quantities?"),
					},
				});
				// The action key here must match the ActionName of the trigger above, or the
				// configuration looks up a different action.
				GetServiceActionConfiguration(new[] { "SelectBuyerCatalogLots.AddMultipleLotsBuyerCatalog" }, _btnConfirmAllLotsGen);
			}
		}

		/// <summary>
		/// Initializes the table element of Row / 1 / Cell 1 region.
		/// </summary>
		/// <remarks>
		/// <para>Direct parent: <see cref="_tblRenderElementTrRow1TdCell1"/></para>
		/// <para>Direct children: <see cref="_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow"/>, <see cref="_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow"/>, <see cref="_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow"/></para>
		/// </remarks>
		public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableElement()
		{
			// This table is the single-lot layout and holds three rows: top, bottom and buttons.
			if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTable == null)
			{
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				// The visibility lambda reads Model when it is evaluated, not when the table is
				// built, so the table follows later perspective changes. Equals compares boxed
				// values, so the table shows only when the perspective is SingleLot.
				object__._tblRenderElementTrRow1TdCell1TblSingleLotMainTable = new MVCViewTable(null){
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable",
					CssClass = "Form",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SelectBuyerCatalogLotsPerspectiveEnum.SingleLot)),
					ParentElement = _tblRenderElementTrRow1TdCell1,
				};

				// The collection is created before any child is built, so children can be added as
				// soon as each initializer returns.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer runs after this table is stored in its field, so the row
				// sees a non-null ParentElement.
				InitializeRenderElementRow1Cell1SingleLotMainTableTopSingleLotRowElement();
				// The order of Add calls sets the order of the rows in the collection: top, then
				// bottom, then buttons.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow);
				InitializeRenderElementRow1Cell1SingleLotMainTableBottomSingleLotRowElement();
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow);
				InitializeRenderElementRow1Cell1SingleLotMainTableButtonsSingleLotRowElement();
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrButtonsSingleLotRow);
			}
		}

		/// <summary>
		/// Initializes the row element of Table / Row 1 / Cell 1 / table SingleLotMainTable region.
		/// </summary>
		/// <remarks>
		/// <para>Direct parent: <see cref="_tblRenderElementTrRow1TdCell1TblSingleLotMainTable"/></para>
		/// <para>Direct children: <see cref="_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1"/></para>
		/// </remarks>
		public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableTopSingleLotRowElement()
		{
			// This row has a single cell, which wraps the buyer catalog fieldset.
			if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow == null)
			{
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				object__._tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable_trTopSingleLotRow",
					ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTable,
				};

				// Rows hold their cells in a cell collection rather than in ChildElements.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1SingleLotMainTableTopSingleLotRowCell1Element();
				// The field is added after its initializer runs; if that initializer built
				// nothing, a null entry is added.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1);
			}
		}

		/// <summary>
		/// Initializes the element element of Row / Cell 1 / tdCell 1 / table SingleLotMainTable / row TopSingleLotRow region.
		/// </summary>
		/// <remarks>
		/// <para>Direct parent: <see cref="_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow"/></para>
		/// <para>Direct children: <see cref="_fdsSelectRegionP2Gen"/></para>
		/// </remarks>
		public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableTopSingleLotRowCell1Element()
		{
			// This cell's only child is the buyer catalog fieldset.
			if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1 == null)
			{
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				object__._tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable_trTopSingleLotRow_tdCell1",
					ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRow,
				};

				// The collection is assigned before InitializeSelectRegionP2GenElement runs, so
				// the fieldset's parent already has a place to receive it.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectRegionP2GenElement();
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1.ChildElements.Add(_fdsSelectRegionP2Gen);
			}
		}

		/// <summary>
		/// Initializes the selectRegionP2Gen Screen Element region.
		/// </summary>
		public virtual void InitializeSelectRegionP2GenElement()
		{
			// The fieldset groups the catalog fields under a single legend.
			if (_fdsSelectRegionP2Gen == null)
			{
				// The same text serves as legend, title and help text.
				IValueWrapper<string> __fieldText = new StringValueWrapper("Buyer Catalog");
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				// SentenceCode names a help text sentence for the fieldset that is separate from
				// the screen code given to the constructor.
				object__._fdsSelectRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerCatalogLots.fdsSelectRegionP2Gen"){
					Controller = this,
					Id = "fdsSelectRegionP2Gen",
					ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrTopSingleLotRowTdCell1,
					HelpText = __fieldText,
					Title = __fieldText,
					Legend = __fieldText,
					SentenceCode = "BusinessLine.Tendering.SelectBuyerCatalogLots.fdsSelectRegionP2Gen.ScreenElementHelpText",
				};

				_fdsSelectRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The catalog table must be stored before the fieldset's Add call reads its field.
				InitializeSelectRegionP2GenTableCatalogElement();
				_fdsSelectRegionP2Gen.ChildElements.Add(_fdsSelectRegionP2GenTblTableCatalog);
			}
		}

		/// <summary>
		/// Initializes the table Catalog Screen Element region.
		/// </summary>
		public virtual void InitializeSelectRegionP2GenTableCatalogElement()
		{
			if (_fdsSelectRegionP2GenTblTableCatalog == null)
			{
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				// The FullWidth CSS class is set on the table, which is the fieldset's only child.
				object__._fdsSelectRegionP2GenTblTableCatalog = new MVCViewTable(null){
					Controller = this,
					Id = "fdsSelectRegionP2Gen_tblTableCatalog",
					CssClass = "FullWidth",
					ParentElement = _fdsSelectRegionP2Gen,
				};

				_fdsSelectRegionP2GenTblTableCatalog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table currently has one row, the catalog name row.
				InitializeSelectRegionP2GenTableCatalogCalalogNameRowElement();
				_fdsSelectRegionP2GenTblTableCatalog.ChildElements.Add(_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow);
			}
		}

		/// <summary>
		/// Initializes the row Calalog Name Screen Element region.
		/// </summary>
		public virtual void InitializeSelectRegionP2GenTableCatalogCalalogNameRowElement()
		{
			if (_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow == null)
			{
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				// Like the other layout elements, the row is built with a null constructor
				// argument and identified only by its Id.
				object__._fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow = new MVCViewTableRow(null){
					Controller = this,
					Id = "fdsSelectRegionP2Gen_tblTableCatalog_trCalalogNameRow",
					ParentElement = _fdsSelectRegionP2GenTblTableCatalog,
				};

				// Two cells make a label and value pair: the title goes in the first cell and the
				// second cell holds the other part.
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow.Cells = new MVCViewTableCellCollection();
				InitializeSelectRegionP2GenTableCatalogCalalogNameRowCell1Element();
				// The cells are added in order, so the label cell comes before the second cell.
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow.Cells.Add(_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1);
				InitializeSelectRegionP2GenTableCatalogCalalogNameRowCell2Element();
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow.Cells.Add(_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2);
			}
		}

		/// <summary>
		/// Initializes the element Calalog Name Cell 1 Screen Element region.
		/// </summary>
		public virtual void InitializeSelectRegionP2GenTableCatalogCalalogNameRowCell1Element()
		{
			if (_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1 == null)
			{
				SelectBuyerCatalogLotsControllerGenerated object__ = this;
				// The Label CSS class marks this cell as the label column of the pair.
				object__._fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "fdsSelectRegionP2Gen_tblTableCatalog_trCalalogNameRow_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow,
				};

				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeBuyerCatalogNameTitleGenElement reads this cell as its parent, so it
				// must run after the cell is stored above.
				InitializeBuyerCatalogNameTitleGenElement();
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1.ChildElements.Add(_lblBuyerCatalogNameTitleGen);
			}
		}

		#endregion Initialize Methods
	}
}
