/*
 * Builds, on first use, part of the view element tree for the buyer catalog lot selection page. It
 * creates a label and a disabled text area for the selected catalog name, then the nested row,
 * cell, field set, table, row and cell that lead to the available lots grid. Each method creates
 * its element only when the backing field is null and sets Controller, Id and ParentElement. Each
 * container method then calls its child's Initialize method and adds the child field to its own
 * collection. A child reads its parent from a field, so the parent must be assigned first, which
 * calling from the parent ensures; otherwise ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Messaging.AjaxMessages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.PageModel;
using Fenlalio.CommonLibrary.MvcLib.PageModel.Messaging.InternalMessages;
using Fenlalio.CommonLibrary.MvcLib.RequestData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filter;
using Fenlalio.CommonLibrary.MvcLib.ViewForms;
using Fenlalio.CommonLibrary.MvcLib.ViewForms.EventsValidation;
using Fenlalio.CommonLibrary.MvcLib.ViewForms.ModelOutOfState;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SelectBuyerCatalogLotsControllerGenerated: BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
	{


		public virtual void InitializeBuyerCatalogNameTitleGenElement()
		{
			// The null guard makes repeat calls reuse the existing label, so its settings and
			// attributes are computed only once per controller instance.
			if (_lblBuyerCatalogNameTitleGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper helpTextValueWrapper =  new StringValueWrapper("Catalog Name:");
				_lblBuyerCatalogNameTitleGen = new MVCViewLabel("BusinessLine.Tendering.SelectBuyerCatalogLots.lblBuyerCatalogNameTitleGen")
				{
					Controller = this,
					Id = "lblBuyerCatalogNameTitleGen",
					ParentElement = _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell1,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = helpTextValueWrapper,
				};
				
				// Runs only when the Text getter yields a StringFormatValueWrapper; with the plain
				// StringValueWrapper assigned above, the outcome depends on those wrapper types
				// and the property's implementation.
				if (_lblBuyerCatalogNameTitleGen.Text is  StringFormatValueWrapper) 
				{
					List< object> stringValue = new List<object>();
					var stringFormatValueWrapper = _lblBuyerCatalogNameTitleGen.Text as StringFormatValueWrapper;
				
					foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						// Each format value becomes a part with an empty first string and the
						// value as its second. A missing value becomes an empty string, so two
						// values with the second missing give two parts, the second holding an
						// empty string.
						stringValue.Add(new SentencePart<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
					}	
					// The parts list is serialized into an HTML attribute value, which places the
					// sentence values in the rendered markup.
					_lblBuyerCatalogNameTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValue);
				}
			}		
		}

		public virtual void InitializeSelectRegionP2GenTableCatalogCalalogNameRowCell2Element()
		{
			if (_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2 == null)
			{
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2 = new MVCViewTableCell() 
				{
					Controller = this,
					Id = "fdsSelectRegionP2Gen_tblTableCatalog_trCalalogNameRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRow,
				};
			
				// The collection must exist before the Add below, and the child call may return
				// early if the text area was already built; the existing instance is then added
				// instead.
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBuyerCatalogNameElement();
				_fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2.ChildElements.Add(_txaBuyerCatalogName);
			}
		}

		public virtual void InitializeBuyerCatalogNameElement()
		{
			if (_txaBuyerCatalogName == null)
			{
				// The help text and title are set from an empty string.
				var helpTextValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda that reads Model.SelectedBuyerCatalogName each time it is
				// invoked. Value takes the node once, when the text area is built. IsEnabled is
				// false, so the field is shown read-only.
				_txaBuyerCatalogName = new MVCViewTextArea("BusinessLine.Tendering.SelectBuyerCatalogLots.txaBuyerCatalogName")
				{
					Controller = this,
					Id = "txaBuyerCatalogName",
					Name = "txaBuyerCatalogName",
					ValueNode = () => Model.SelectedBuyerCatalogName,
					IsEnabled = false,
					ParentElement = _fdsSelectRegionP2GenTblTableCatalogTrCalalogNameRowTdCell2,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Value = Model.SelectedBuyerCatalogName,
				};
							
				// Only a non-null, enabled node is linked to the view; a null node skips this
				// block and leaves Value null.
				if (Model.SelectedBuyerCatalogName != null && Model.SelectedBuyerCatalogName.IsEnabled)
				{
					var viewIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBuyerCatalogName);
					// The identifier takes the text area's Name, "txaBuyerCatalogName", linking
					// the model node to that element name.
					viewIdentifier.Name = _txaBuyerCatalogName.Name;
		
					// Storing the identifier on the model node links that node back to this view
					// element.
					Model.SelectedBuyerCatalogName.NodeId = viewIdentifier;
				}
			}
		}
	
		public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableBottomSingleLotRowElement()
		{
			if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow == null)
			{
				// The new row hangs under the single-lot main table field, which must already be
				// set for ParentElement to be non-null.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow = new MVCViewTableRow() 
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable_trBottomSingleLotRow",
					ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTable,
				};
			
				// Rows keep their cells in Cells, not ChildElements as cells and tables do.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow.Cells =  new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1SingleLotMainTableBottomSingleLotRowCell1Element();
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1);
			}
		}
	
		public virtual void InitializeRenderElementRow1Cell1SingleLotMainTableBottomSingleLotRowCell1Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1 == null)
			{
				// The cell's parent is the bottom row field, assigned just before this method is
				// reached from the row's initializer.
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1 = new MVCViewTableCell() 
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblSingleLotMainTable_trBottomSingleLotRow_tdCell1",
					ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRow,
				};
			
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the field set that holds the lots table before adding it to this cell.
				InitializeCatalogAvailableLotsListElement();
				_tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1.ChildElements.Add(_fdsCatalogAvailableLotsList);
			}
		}

		public virtual void InitializeCatalogAvailableLotsListElement()
		{
			if (_fdsCatalogAvailableLotsList == null)
			{
				// "Lots" is used for the help text, title and legend alike.
				var helpTextValueWrapper = new StringValueWrapper("Lots");
				// SentenceCode names the help text sentence separately from the element key passed
				// to the constructor.
				_fdsCatalogAvailableLotsList = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerCatalogLots.fdsCatalogAvailableLotsList")
				{
					Controller = this,
					Id = "fdsCatalogAvailableLotsList",
					ParentElement = _tblRenderElementTrRow1TdCell1TblSingleLotMainTableTrBottomSingleLotRowTdCell1,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Legend = helpTextValueWrapper,
					SentenceCode = "BusinessLine.Tendering.SelectBuyerCatalogLots.fdsCatalogAvailableLotsList.ScreenElementHelpText",
				};
			
				_fdsCatalogAvailableLotsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is built here so that the field set's collection already exists when
				// it is added.
				InitializeCatalogAvailableLotsListLotsAvailableContentTableElement();
				_fdsCatalogAvailableLotsList.ChildElements.Add(_fdsCatalogAvailableLotsListTblLotsAvailableContentTable);
			}		
		}

		public virtual void InitializeCatalogAvailableLotsListLotsAvailableContentTableElement()
		{
			if (_fdsCatalogAvailableLotsListTblLotsAvailableContentTable == null)
			{
				// The table's parent is the field set field, so the field set must be assigned
				// before this runs.
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTable = new MVCViewTable() 
				{
					Controller = this,
					Id = "fdsCatalogAvailableLotsList_tblLotsAvailableContentTable",
					CssClass = "Form",
					ParentElement = _fdsCatalogAvailableLotsList,
				};
			
				// The table holds its row in ChildElements; only row one is created here.
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCatalogAvailableLotsListLotsAvailableContentTableRow01Element();
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTable.ChildElements.Add(_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01);
			}		
		}
	
		public virtual void InitializeCatalogAvailableLotsListLotsAvailableContentTableRow01Element()
		{
			if (_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01 == null)
			{
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01 = new MVCViewTableRow() 
				{
					Controller = this,
					Id = "fdsCatalogAvailableLotsList_tblLotsAvailableContentTable_trRow01",
					ParentElement = _fdsCatalogAvailableLotsListTblLotsAvailableContentTable,
				};
			
				// The row gets one cell, created by the call below and then added to Cells.
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01.Cells =  new MVCViewTableCellCollection();
				InitializeCatalogAvailableLotsListLotsAvailableContentTableRow01Cell01Element();
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01.Cells.Add(_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01);
			}
		}
	
		public virtual void InitializeCatalogAvailableLotsListLotsAvailableContentTableRow01Cell01Element()
		{
			if (_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01 == null)
			{
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01 = new MVCViewTableCell() 
				{
					Controller = this,
					Id = "fdsCatalogAvailableLotsList_tblLotsAvailableContentTable_trRow01_tdCell01",
					ParentElement = _fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01,
				};
			
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Whatever _grdCatalogAvailableLotsGrid holds after this call is added as the
				// cell's only child.
				InitializeCatalogAvailableLotsGridElement();
				_fdsCatalogAvailableLotsListTblLotsAvailableContentTableTrRow01TdCell01.ChildElements.Add(_grdCatalogAvailableLotsGrid);
			}
		}
	}
}
