/*
 * Builds, on demand, one branch of the view element tree for this page. The branch holds the title
 * cell with its instruction span, a separator row, and the first row of the main table, which
 * holds a search widget table. That table's first row carries a label cell and a field cell. Each
 * Initialize method creates its element only while the backing field is null and sets Controller
 * to this controller. It also sets an Id that spells out the ancestor path, and takes
 * ParentElement from the parent's field. It then calls the child initializers and appends the
 * resulting fields to its own ChildElements or Cells collection. ParentElement is read when the
 * element is constructed, so a parent's field must be assigned before its children's initializers
 * run; every container method here assigns itself first.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.CommonBusiness.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
	{
		#region InitializeElements
		/// <summary>
		/// Creates the first cell of the main table's title row. ParentElement takes whatever the
		/// title row field holds at this moment, so this should run after that row exists, or the
		/// cell keeps a null parent.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
		{
			// The null guard makes repeat calls do nothing, so the cell and its children are never
			// rebuilt or added twice.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle
				};
				// The collection must exist before the Add below, because each cell starts with a
				// fresh, empty list.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call comes after the cell field is assigned so that the span's
				// ParentElement picks up this cell. If the span already exists, it is not rebuilt,
				// but it is still added here.
				InitializeSearchForCompaniesToSendTheDocGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnSearchForCompaniesToSendTheDocGen);
			}
		}
		/// <summary>
		/// Builds the span that shows the fixed instruction sentence inside the title cell.
		/// </summary>
		public virtual void InitializeSearchForCompaniesToSendTheDocGenElement()
		{
			if(_spnSearchForCompaniesToSendTheDocGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				var staticTextSearchForCompaniesToSendTheDocGen = new StringValueWrapper("Search for companies to send the documents.");
				_spnSearchForCompaniesToSendTheDocGen = new MVCViewSpan("BusinessLine.Tendering.SelectRecipientsForDocuments.spnSearchForCompaniesToSendTheDocGen")
				{
					Controller = this,
					Id = "spnSearchForCompaniesToSendTheDocGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,
					HelpText = staticTextSearchForCompaniesToSendTheDocGen,
					Title = staticTextSearchForCompaniesToSendTheDocGen,
					Text = staticTextSearchForCompaniesToSendTheDocGen
				};

				// The sentence attribute is only produced when Text is a StringFormatValueWrapper;
				// otherwise the span gets no data-sentencevalues attribute.
				if(_spnSearchForCompaniesToSendTheDocGen.Text is StringFormatValueWrapper)
				{
				List<object> sentenceStaticTextValues = new List<object>();
				StringFormatValueWrapper sentenceStaticText = _spnSearchForCompaniesToSendTheDocGen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in sentenceStaticText.Values)
				{
					// Each value becomes one entry with an empty FormName. SurveyText holds the
					// value, or an empty string when HasValue is false. For example, values "A"
					// and an unset value give two entries with SurveyText "A" and "".
					sentenceStaticTextValues.Add(new { FormName = String.Empty, SurveyText = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
				}
				// Entries keep the order of Values and are serialized with
				// JsonHelper.SerializeToHtmlAttribute into a single attribute string on the span.
				_spnSearchForCompaniesToSendTheDocGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStaticTextValues);}
			}
		}
		/// <summary>
		/// Creates the separator row of the main table, which holds one cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				// Rows keep their cells in a Cells collection rather than ChildElements, and it
				// must be created before the cell is added.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
			}
		}
		/// <summary>
		/// The separator cell is a leaf: no child collection is created and nothing is added to it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator
				};
			}
		}
		/// <summary>
		/// Creates the first content row of the main table, parented to the main table field, which
		/// must already be set.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Creates the single cell of that row, which carries the search widget table as its only
		/// child.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
			}
		}
		/// <summary>
		/// Builds the search widget table. Unlike a row, the table holds its rows in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The five rows are initialized and appended one at a time in the order 1 to 5,
				// which fixes their order in the collection. Each row's initializer runs after
				// this table is assigned, so the row sees it as its parent.
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5);
			}
		}
		/// <summary>
		/// Creates the first row of the search widget, with three cells added in column order.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
				};
				// The Cells collection is created before the three initializer calls so that each
				// Add has a target.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
			{
				// The "Label" CssClass on this cell pairs with the "Field" class on the second
				// cell, so they form the caption column and the input column of the row.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearch1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_lblSearch1Gen);
			}
		}
		/// <summary>
		/// Builds the label whose static text is "Search", parented to the row's first cell.
		/// </summary>
		public virtual void InitializeSearch1GenElement()
		{
			if(_lblSearch1Gen == null)
			{
				// As with the span, one wrapper instance feeds HelpText, Title and Text.
				var staticTextSearch1Gen = new StringValueWrapper("Search");
				_lblSearch1Gen = new MVCViewLabel("BusinessLine.Tendering.SelectRecipientsForDocuments.lblSearch1Gen")
				{
					Controller = this,
					Id = "lblSearch1Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
					HelpText = staticTextSearch1Gen,
					Title = staticTextSearch1Gen,
					Text = staticTextSearch1Gen
				};

				// This branch works the same way as the span's branch. It writes
				// data-sentencevalues only when Text is a StringFormatValueWrapper, with one entry
				// per value in order.
				if(_lblSearch1Gen.Text is StringFormatValueWrapper)
				{
				List<object> sentenceStaticTextValues = new List<object>();
				StringFormatValueWrapper sentenceStaticText = _lblSearch1Gen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in sentenceStaticText.Values)
				{
					sentenceStaticTextValues.Add(new { FormName = String.Empty, SurveyText = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
				}
				_lblSearch1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStaticTextValues);}
			}
		}
		/// <summary>
		/// Creates the second cell of the search widget's first row, which hosts the
		/// _txtAllWords2Search1Gen element.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The initializer runs after this cell is assigned, so the element can take the
				// cell as its parent. The element's field is then appended as the cell's only
				// child.
				InitializeAllWords2Search1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtAllWords2Search1Gen);
			}
		}
		#endregion
	}
}
