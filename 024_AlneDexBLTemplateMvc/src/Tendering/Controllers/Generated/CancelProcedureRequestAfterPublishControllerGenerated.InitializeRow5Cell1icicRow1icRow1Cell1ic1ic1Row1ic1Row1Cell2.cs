/*
 * Lazily builds a branch of the page's view-element tree: a table cell that holds a two-row nested
 * table, where each row has one cell and each cell holds one text span. It also builds a second
 * row of an outer table. Each initializer creates its element only while its backing field is
 * null, stores it in that field, gives it a fresh child or cell collection, then calls the
 * initializer of each child in order and adds the child's field to that collection. A child reads
 * its ParentElement from the parent's field, so every parent field is assigned before its children
 * are initialized. The span initializers share one pattern: a single text wrapper feeds Text,
 * Title and HelpText, and an optional JSON attribute is written only for formatted text.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
	{
		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row1]/td[@ic[@Row1]Cell1]/tbl[@ic[1]/tr[@ic[1][@Row1]]/td[@ic[1][@Row1]]Cell2]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2Element()
		{
			// The null check makes the call idempotent: a second call neither rebuilds the cell
			// nor adds its nested table to ChildElements again.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2 == null)
			{
				// ParentElement is read from the row field at this moment, so the row must already
				// be initialized; the row's own initializer meets this by assigning its field
				// before it calls here.
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Value = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell2",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1,
					};
				
				// The field is assigned before the child initializer runs because the nested table
				// takes its ParentElement from this field; the other way round, the table would
				// get a null parent.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Value;
				// A fresh collection is created only on first build, so children are never added
				// twice by repeated calls.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the nested table's field is already set, that initializer returns at once and
				// the existing table, with the parent it got earlier, is added below unchanged.
				this.InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2Element();
				// Adds whatever the field holds after the call, so an override of the virtual
				// child initializer must still set that field.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2.ChildElements.Add(
					this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2
				);
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row1]/td[@ic[@Row1]Cell1]/tbl[@ic[1]/tr[@ic[1][@Row1]]/td[@ic[1][@Row1]]Cell2]/tbl[@ic[2]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2Element()
		{
			// Builds the nested table at most once, as the cell initializer above does.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2 == null)
			{
				// The Id is the parent cell's Id with "_tblic2" appended, so each Id in this
				// branch spells out its full path through the tree.
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Value = 
					new MVCViewTable(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell2_tblic2",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2,
					};
				
				// Assigned first so that both row initializers below can read it as their
				// ParentElement.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Value;
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Row1 is initialized and added before Row2, so the rows sit in ChildElements in
				// that order; swapping the two pairs of calls swaps the rendered rows.
				this.InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2.ChildElements.Add(
					this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1
				);
				// Row2 follows the same initialize-then-add pattern, and its ParentElement is this
				// same table field.
				this.InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row2Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2.ChildElements.Add(
					this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2
				);
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row1]/td[@ic[@Row1]Cell1]/tbl[@ic[1]/tr[@ic[1][@Row1]]/td[@ic[1][@Row1]]Cell2]/tbl[@ic[2]]/tr[@ic[2][@Row1]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row1Element()
		{
			// Builds the first row of the nested table at most once.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1 == null)
			{
				// Id example: the table's Id plus "_tric2Row1".
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Value = 
					new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell2_tblic2_tric2Row1",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2,
					};
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Value;
				// Rows keep their children in a cell collection named Cells, not in ChildElements
				// as tables and cells do.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1.Cells = new MVCViewTableCellCollection();
				// Initializes the row's single cell, which reads this row field as its parent.
				this.InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row1ic2Row1Cell1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1.Cells.Add(
					this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1
				);
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row1]/td[@ic[@Row1]Cell1]/tbl[@ic[1]/tr[@ic[1][@Row1]]/td[@ic[1][@Row1]]Cell2]/tbl[@ic[2]]/tr[@ic[2][@Row1]/td[@ic[2][@Row1]Cell1]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row1ic2Row1Cell1Element()
		{
			// Builds the cell of the first row at most once.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1 == null)
			{
				// The parent is the first-row field, which its initializer set before calling
				// here.
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1Value = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell2_tblic2_tric2Row1_tdic2Row1Cell1",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1,
					};
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1Value;
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span's ParentElement is this cell's field, so the cell must be stored before
				// this call, as it is just above.
				this.InitializeInternalCommentsGenElement();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1.ChildElements.Add(
					this._spnInternalCommentsGen
				);
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/spnInternalCommentsGen
		public virtual void InitializeInternalCommentsGenElement()
		{
			// Builds the span at most once; a direct call made before the cell exists would leave
			// its ParentElement null.
			if (this._spnInternalCommentsGen == null)
			{
				// One wrapper instance is given to HelpText, Title and Text, so all three show the
				// same text.
				var resource = new StringValueWrapper("Internal Comments");
				// Unlike the table elements, which are built with null, the span gets a dotted key
				// string, and its Id is the short span name and not a path.
				this._spnInternalCommentsGen = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnInternalCommentsGen")
				{
					Controller = this,
					Id = "spnInternalCommentsGen",
					CssClass = "CancelRequestBoldItalic",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1,
					HelpText = resource,
					Title = resource,
					Text = resource,
				};
				
				// The attribute is added only when Text is a StringFormatValueWrapper; for any
				// other wrapper type the span has no data-sentencevalues attribute.
				if (this._spnInternalCommentsGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formattedText = this._spnInternalCommentsGen.Text as StringFormatValueWrapper;
					// Each format value becomes one pair with an empty left part; right is the
					// value, or an empty string when HasValue is false. For example, values "X"
					// and one with no value give [{left:"",right:"X"},{left:"",right:""}].
					foreach (var value in formattedText.Values)
					{
						sentenceValues.Add(new  {
							left = string.Empty,
							right = value.HasValue ? value.Value : string.Empty
						});
					}
					
					// The list is serialized to JSON with the library's HTML-attribute helper and
					// stored under the data-sentencevalues key of Attributes.
					this._spnInternalCommentsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row1]/td[@ic[@Row1]Cell1]/tbl[@ic[1]/tr[@ic[1][@Row1]]/td[@ic[1][@Row1]]Cell2]/tbl[@ic[2]]/tr[@ic[2][@Row2]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row2Element()
		{
			// Builds the second row of the nested table at most once.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2 == null)
			{
				// Its parent is the same nested table as Row1, so the two rows are siblings.
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Value = 
					new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell2_tblic2_tric2Row2",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2,
					};
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Value;
				// Cells is created before the cell initializer runs, so the Add below has a
				// collection to add to.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2.Cells = new MVCViewTableCellCollection();
				// Initializes the row's single cell, which reads this row field as its parent.
				this.InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row2ic2Row2Cell1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2.Cells.Add(
					this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1
				);
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row1]/td[@ic[@Row1]Cell1]/tbl[@ic[1]/tr[@ic[1][@Row1]]/td[@ic[1][@Row1]]Cell2]/tbl[@ic[2]]/tr[@ic[2][@Row2]/td[@ic[2][@Row2]Cell1]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow1icRow1Cell1ic1ic1Row1ic1Row1Cell2ic2ic2Row2ic2Row2Cell1Element()
		{
			// Builds the cell of the second row at most once.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1 == null)
			{
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1Value = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow1_tdicRow1Cell1_tblic1_tric1Row1_tdic1Row1Cell2_tblic2_tric2Row2_tdic2Row2Cell1",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2,
					};
				
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1Value;
				// A fresh child collection for the one span added below.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span takes this cell's field as its parent, so the cell must be assigned
				// first, as it is just above.
				this.InitializeTheseCommentsWillOnlyBeVisibleGenElement();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1.ChildElements.Add(
					this._spnTheseCommentsWillOnlyBeVisibleGen
				);
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/spnTheseCommentsWillOnlyBeVisibleGen
		public virtual void InitializeTheseCommentsWillOnlyBeVisibleGenElement()
		{
			// Builds the span at most once; like the other span, it needs its cell to exist first
			// or its ParentElement is null.
			if (this._spnTheseCommentsWillOnlyBeVisibleGen == null)
			{
				// The same wrapper feeds HelpText, Title and Text. This span sets no CssClass,
				// unlike the Internal Comments span.
				var resource = new StringValueWrapper("These comments will only be visible to your company user with access to procedure");
				this._spnTheseCommentsWillOnlyBeVisibleGen = new MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnTheseCommentsWillOnlyBeVisibleGen")
				{
					Controller = this,
					Id = "spnTheseCommentsWillOnlyBeVisibleGen",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1,
					HelpText = resource,
					Title = resource,
					Text = resource,
				};
				
				// Same rule as the other span: the sentence-values attribute is written only for
				// StringFormatValueWrapper text.
				if (this._spnTheseCommentsWillOnlyBeVisibleGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formattedText = this._spnTheseCommentsWillOnlyBeVisibleGen.Text as StringFormatValueWrapper;
					// One empty-left pair per format value, with right set to the value or to an
					// empty string when it has none.
					foreach (var value in formattedText.Values)
					{
						sentenceValues.Add(new  {
							left = string.Empty,
							right = value.HasValue ? value.Value : string.Empty
						});
					}
					
					// The JSON is stored as an HTML attribute on the span under
					// data-sentencevalues.
					this._spnTheseCommentsWillOnlyBeVisibleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		// BusinessLine.Tendering.CancelProcedureRequestAfterPublish/tblRenderElement/tr[@Row1]/td[@Cell2]/tbl[@Table]/tr[@Row5]/td[@Row5Cell1]/tbl[@ic]/tr[@ic[@Row2]
		public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow2Element()
		{
			// Builds the second row of the outer ic table at most once. This row belongs to a
			// different table from the nested rows above.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2 == null)
			{
				// Its parent is the outer ic table field, which must be set before this call; the
				// row's Id is that table's Id plus "_tricRow2".
				var __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2Value = 
					new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow2",
						ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic,
					};
				
				// Assigned before the cell initializer so that the row's cell can take this field
				// as its parent.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2 = __tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2Value;
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2.Cells = new MVCViewTableCellCollection();
				// Initializes this row's single cell, then adds whatever that cell field holds to
				// Cells.
				this.InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow2icRow2Cell1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2.Cells.Add(
					this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2TdicRow2Cell1
				);
			}
		}
	}
}
