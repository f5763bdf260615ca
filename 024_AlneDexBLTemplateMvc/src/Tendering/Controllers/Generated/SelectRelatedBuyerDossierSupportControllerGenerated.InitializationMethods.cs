/*
 * Lazily builds part of a search page's view tree: a Search button that sends the text box value
 * to the Search action over AJAX, and a nested table chain holding a "Results" caption row and a
 * grid row with a found-dossiers grid. Each method creates its element only when its backing field
 * is null. It stores the element in that field and then calls the initializers of its children,
 * adding each child to its own collection. Calling the outermost row initializer therefore builds
 * the whole table subtree top-down, so each child can read its parent's field for ParentElement.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.BusinessObjects;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.MVC.Client;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ReferenceData.MVC;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Xml.Schema;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Initialization methods
		
		/// <summary>
		/// Initializes all elements in element \"Search\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeSearchElement()
		{
			// The null check makes this idempotent: later calls keep the first button, including
			// its trigger and attributes. To rebuild it, clear the field first.
			if ((_btnSearch == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same text.
				StringValueWrapper localizationText1 = new StringValueWrapper("Search");
				
				// ParentElement takes whatever the buttons-div field holds at this moment. If that
				// container's initializer has not run yet, the parent reference stays null,
				// because it is not re-read later.
				this._btnSearch = new MVCViewButton("BusinessLine.Tendering.SelectRelatedBuyerDossier.btnSearch")
				{
					Controller = this,
					Id = "btnSearch",
					ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = localizationText1,
					Title = localizationText1,
					Text = localizationText1
				};
				// This runs only when Text holds a format wrapper with placeholder values. It
				// exposes those values to the page as a JSON attribute.
				if ((_btnSearch.Text is StringFormatValueWrapper))
				{
					// Each placeholder value becomes an object with an empty key and its value. A
					// wrapper without a value becomes an empty string. For example, values "3" and
					// an unset one give two entries, with values "3" and "".
					List<object> convertedListvText1 = new List<object>();
					StringFormatValueWrapper vText1 = (_btnSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> vValueWrapper1 in vText1.Values)
					{
						convertedListvText1.Add(new
						{
							key = string.Empty,
							value = (vValueWrapper1.HasValue ? vValueWrapper1.Value : string.Empty)
						});
					}
					// The JSON helper serializes the list into a form meant for an HTML attribute
					// value, and the result replaces any existing data-sentencevalues attribute.
					_btnSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedListvText1);
				}
				// Clicking calls the Search action on this controller's area and controller as an
				// AJAX GET, blocking the form while the call runs. The single argument,
				// inputString, is read from the text box and URI-encoded. The lambda reads
				// _txtInputText only when the trigger evaluates it, so the text box need not exist
				// yet when the button is built.
				_btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Search",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
								new MVCViewArgument()
								{
						Name = "inputString",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => _txtInputText, AddEncodeUri = true
						}
					})});
				// Passes the service action key "SelectRelatedBuyerDossierSupport.Search" and the
				// button to the base class. This happens only on the first build, inside the null
				// check.
				base.GetServiceActionConfiguration(new string[] {"SelectRelatedBuyerDossierSupport.Search"}, _btnSearch);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement()
		{
			// This is the entry point for the results area. It builds the bottom row, its single
			// cell, the results table, and both of that table's rows.
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow == null))
			{
				
				// Its parent is the main table field, read now. The main table must already be
				// initialized for the link to be set.
				MVCViewTableRow instance = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				// The field is assigned before the child initializer runs, because the cell
				// initializer reads this field for its ParentElement.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = instance;
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
				// The child initializer fills the cell field, and the next line adds that field to
				// Cells. If the field were already set earlier, the existing cell is reused and
				// added here.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element()
		{
			// This follows the same lazy pattern as the row. It holds a single child, the results
			// table.
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null))
			{
				
				MVCViewTableCell instance = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow
				};
				// The field is stored before the table initializer runs, so the table sees this
				// cell as its parent.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = instance;
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The results table is built, or reused, and then added as the cell's only child.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"TableResults\" in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement()
		{
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null))
			{
				
				// "FullWidth" is the only CSS class set in this file. The table holds two rows,
				// added in order below.
				MVCViewTable instance = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
					CssClass = "FullWidth",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1
				};
				// The field is assigned before the two row initializers, because both use it as
				// their ParentElement.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = instance;
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The title row is added first and the grid row second, so the caption renders
				// above the grid. Swapping these pairs changes the row order.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"TrGridTitleRow\" in element \"TableResults\" in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
		{
			// The title row holds one cell, which carries the "Results" caption span.
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null))
			{
				
				MVCViewTableRow instance = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
				};
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = instance;
				
				// Cells is replaced with a new empty collection, but only inside the null check,
				// so rows already built keep their cells.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"TrGridTitleRowTdCell1\" in element \"TrGridTitleRow\" in element \"TableResults\" in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
		{
			// The title cell's child collection receives exactly one element, the caption span.
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null))
			{
				
				MVCViewTableCell instance = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow
				};
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = instance;
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is built with this cell's field as its parent, which is why that field
				// is assigned first.
				InitializeResults1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResults1Gen);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"Results1Gen\" in element \"TrGridTitleRowTdCell1\" in element \"TrGridTitleRow\" in element \"TableResults\" in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeResults1GenElement()
		{
			// This builds the "Results" caption text. As with the button, later calls leave the
			// first span untouched.
			if ((_spnResults1Gen == null))
			{
				// The same wrapper supplies the span's HelpText, Title and Text.
				StringValueWrapper localizationText1 = new StringValueWrapper("Results");
				
				this._spnResults1Gen = new MVCViewSpan("BusinessLine.Tendering.SelectRelatedBuyerDossier.spnResults1Gen")
				{
					Controller = this,
					Id = "spnResults1Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
					HelpText = localizationText1,
					Title = localizationText1,
					Text = localizationText1
				};
				// This mirrors the button's handling: placeholder values, if any, are written to
				// data-sentencevalues as key/value objects with empty keys.
				if ((_spnResults1Gen.Text is StringFormatValueWrapper))
				{
					List<object> convertedListvText1 = new List<object>();
					StringFormatValueWrapper vText1 = (_spnResults1Gen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> vValueWrapper1 in vText1.Values)
					{
						convertedListvText1.Add(new
						{
							key = string.Empty,
							value = (vValueWrapper1.HasValue ? vValueWrapper1.Value : string.Empty)
						});
					}
					_spnResults1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(convertedListvText1);
				}
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"TrGridRow\" in element \"TableResults\" in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
		{
			// The grid row is the second row of the results table. Its one cell hosts the
			// found-dossiers grid.
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null))
			{
				
				MVCViewTableRow instance = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
				};
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = instance;
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer sets its field, and the following Add attaches it to this
				// row's Cells.
				InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes all elements in element \"TrGridRowTdCell1\" in element \"TrGridRow\" in element \"TableResults\" in element \"Cell1\" in element \"BottomRow\" in element \"MainTable\" in container table row 1 cell 1 div in main form in SelectRelatedBuyerDossierSupportController.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
		{
			// The cell is parented to the grid row field. That field is already assigned when this
			// runs from the row initializer.
			if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null))
			{
				
				MVCViewTableCell instance = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow
				};
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = instance;
				
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeFoundDossiersElement is expected to fill _grdFoundDossiers, which is
				// then added as this cell's child. If the field is still null afterwards, a null
				// entry is what gets added.
				InitializeFoundDossiersElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundDossiers);
			}
		}
		#endregion
	}
}
