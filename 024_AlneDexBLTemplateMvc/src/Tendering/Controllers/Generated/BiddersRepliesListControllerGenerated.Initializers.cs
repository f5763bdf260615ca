/*
 * Builds, on first call, the header table of the current list's section as a tree of view
 * elements, each held in a controller field. Every initializer checks its field for null, creates
 * its element with this controller and its parent's field, stores the element, then calls its
 * children's initializers and appends them. The whole tree is therefore built top-down from the
 * header table initializer. A child reads its parent from the parent's field at creation, so the
 * parent must be stored before its children are initialized. The list version label and span also
 * copy any format values into a JSON data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for all BiddersRepliesListControllerGenerated controllers 
	/// </summary>
	public abstract partial class BiddersRepliesListControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListModel>
	{
		#region Initializers
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableElement()
		{
			// The null guard makes the call repeatable: a second call leaves the existing table
			// alone and does not append its rows again, so rows are never duplicated.
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable == null)
			{
				var renderEngine = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable",
					CssClass = "Form",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList
				};
				// Stored before any child initializer runs, because each child sets its
				// ParentElement from this field; moving this assignment later would leave every
				// row with a null parent.
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable = renderEngine;
				// The collection must exist before the Add calls below, which append to it in
				// order.
				renderEngine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Inicializar tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Element();
				// Rows are appended in this order: first row, state row, publish date row,
				// published-by-user row, grid row. Reordering these pairs reorders the collection.
				// If a row's field was already set, its initializer does nothing and that existing
				// instance is appended here.
				renderEngine.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1);
				// The state, publish date and published-by-user rows follow the same pattern:
				// initialize through the guarded method, then append whatever the field holds.
				InitializeStateRowElement();
				renderEngine.ChildElements.Add(_trStateRow);
				InitializePublishDateRowElement();
				renderEngine.ChildElements.Add(_trPublishDateRow);
				InitializePublishedByUserRowElement();
				renderEngine.ChildElements.Add(_trPublishedByUserRow);
				// Inicializar MainTableTopRowCell1CurrentListHeaderTableRowGridElement
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRowGridElement();
				// The grid row is appended last, after the three detail rows.
				renderEngine.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid);
			}
		}
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Element()
		{
			// Same guard as the table: the row and its three cells are built at most once.
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1 == null)
			{
				var renderEngine = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable
				};
				// Assigned before the cell initializers, which read this field as their
				// ParentElement.
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1 = renderEngine;
				renderEngine.Cells = new MVCViewTableCellCollection();
				// Inicializar tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell1
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell1Element();
				// The cells go in label, field, validation order (CSS classes Label, Field and
				// Validation), matching the three Add calls.
				renderEngine.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell1);
				// Inicializar tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell2
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell2Element();
				renderEngine.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2);
				// Inicializar tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell3
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell3Element();
				renderEngine.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell1
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell1Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell1 == null)
			{
				var renderEngine = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1
				};
				// Stored before the label initializer, which takes this field as the label's
				// parent.
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell1 = renderEngine;
				renderEngine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created through its guarded initializer and then appended as this
				// cell's only child.
				InitializeListVersionGenElement();
				renderEngine.ChildElements.Add(_lblListVersionGen);
			}
		}
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell1_lblListVersionGen
		/// </summary>
		public virtual void InitializeListVersionGenElement()
		{
			// Guard: the label and its attribute are built once per controller instance.
			if (_lblListVersionGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same "List Version" string.
				StringValueWrapper label = new StringValueWrapper("List Version");
				_lblListVersionGen = new MVCViewLabel("BusinessLine.Tendering.BiddersRepliesList.lblListVersionGen")
				{
					Controller = this,
					Id = "lblListVersionGen",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell1,
					HelpText = label,
					Title = label,
					Text = label
				};
				// Only when the text is a format wrapper are its values copied into a data
				// attribute; otherwise no data-sentencevalues attribute is set.
				if (this._lblListVersionGen.Text is StringFormatValueWrapper)
				{
					List<object> lblListVersionGenValues = new List<object>();
					var lblListVersionGenFormatWrapper = this._lblListVersionGen.Text as StringFormatValueWrapper;
					foreach (var lblListVersionGenValue in lblListVersionGenFormatWrapper.Values)
					{
						// Each format value becomes an object with an empty Id. A value without
						// HasValue becomes an empty string, so values [3, none] serialize as
						// [{Id:"",Value:3},{Id:"",Value:""}].
						lblListVersionGenValues.Add(new { Id = string.Empty, Value = lblListVersionGenValue.HasValue ? lblListVersionGenValue.Value : string.Empty });
					}
					// The list is serialized with the helper meant for HTML attribute values and
					// stored under data-sentencevalues on the label.
					_lblListVersionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblListVersionGenValues);
				}
			}
		}
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell2
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell2Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2 == null)
			{
				var renderEngine = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1
				};
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2 = renderEngine;
				renderEngine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell2ListVersionElement();
				renderEngine.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion);
			}
		}
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell2_spnListVersion
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell2ListVersionElement()
		{
			// Guard: the span, its text and the model's node id are set up once.
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion == null)
			{
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell2_spnListVersion",
					ValueNode = () => this.Model.CurrentList.Value.ListVersion,
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2
				};
				// Text gets the list version only when the current list has a value and its
				// version HasValue; in every other case it is null. For example, a current list
				// whose version has no value yields a null Text.
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion.Text = this.Model.CurrentList.HasValue && this.Model.CurrentList.Value.ListVersion.HasValue ? this.Model.CurrentList.Value.ListVersion : null;
				// Same copying as for the label: only a format wrapper's values are serialized
				// into data-sentencevalues, with missing values as empty strings.
				if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion.Text is StringFormatValueWrapper)
				{
					List<object> _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionValues = new List<object>();
					var _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionFormatWrapper = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion.Text as StringFormatValueWrapper;
					foreach (var _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionValue in _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionFormatWrapper.Values)
					{
						_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionValues.Add(new { Id = string.Empty, Value = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionValue.HasValue ? _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionValue.Value : string.Empty });
					}
					_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersionValues);
				}
				// This test differs from the one setting Text: it needs a non-null, enabled list
				// version. A disabled version still gets its Text but no NodeId.
				if (this.Model.CurrentList.HasValue && this.Model.CurrentList.Value.ListVersion != null && this.Model.CurrentList.Value.ListVersion.IsEnabled)
				{
					// The identifier wraps the model's list version node and is named with the
					// span's Id. This ties the model node to this span element.
					MVCViewElementNodeIdentifier _id = new MVCViewElementNodeIdentifier(this.Model.CurrentList.Value.ListVersion);
					_id.Name = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell2_spnListVersion";
					this.Model.CurrentList.Value.ListVersion.NodeId = _id;
				}
			}
		}
		/// <summary>
		/// Initializes this::tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell3
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableRow1Cell3Element()
		{
			if (_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell3 == null)
			{
				// The validation cell is created without a child collection or children, so it
				// stays an empty cell in the row.
				_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList_tblHeaderTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1
				};
			}
		}
		/// <summary>
		/// Initializes this::trStateRow
		/// </summary>
		public virtual void InitializeStateRowElement()
		{
			// Guard: the state row and its three cells are created once.
			if (_trStateRow == null)
			{
				// The state row's parent is the header table field, so the header table
				// initializer must already have stored that field.
				_trStateRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trStateRow",
					ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable
				};
				// The cells collection is created before the three cell initializers, whose
				// results are appended in cell 1, 2, 3 order.
				_trStateRow.Cells = new MVCViewTableCellCollection();
				InitializeStateRowCell1Element();
				// Each cell is appended from its field after its guarded initializer runs; an
				// already-built cell is appended as it stands.
				_trStateRow.Cells.Add(_trStateRowTdCell1);
				InitializeStateRowCell2Element();
				_trStateRow.Cells.Add(_trStateRowTdCell2);
				InitializeStateRowCell3Element();
				_trStateRow.Cells.Add(_trStateRowTdCell3);
			}
		}
		#endregion
	}
}
