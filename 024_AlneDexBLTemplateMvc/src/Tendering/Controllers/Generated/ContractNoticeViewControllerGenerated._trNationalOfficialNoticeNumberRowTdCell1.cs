/*
 * Lazily builds the tree of view elements for the national official notice number row: a table row
 * with a label cell and a field cell. The field cell holds a nested one-row table whose first cell
 * contains a span bound to the current notice's number, and whose second cell holds a slash label.
 * Each Initialize method creates its element only while the backing field is still null. It sets
 * Controller, Id and ParentElement, then calls the initializers of its children and adds their
 * fields to its own Cells or ChildElements collection. Children are always initialized after their
 * parent field is assigned, so each child's ParentElement points at a real element.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Framework;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Interfaces;
	using Fenlalio.CommonLibrary.MvcBase.Messaging;
	using Fenlalio.CommonLibrary.MvcBase.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;

	public  abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// These fields hold the built elements. A null field means the element has not been built
		/// yet, and each initializer relies on that to build its element at most once and to return
		/// immediately on later calls.
		/// </summary>
		protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell1;
		protected MVCViewLabel _lblNationalOfficialNoticeNumber;
		protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2;
		protected MVCViewTable _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable;
		protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1;
		protected MVCViewSpan _spnNationalOfficialNoticeNumberBox;
		
		public virtual void InitializeNationalOfficialNoticeNumberRowElement()
		{
			if (_trNationalOfficialNoticeNumberRow == null)
			{
				_trNationalOfficialNoticeNumberRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow",
					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.HasValue && Model.CurrentNotice.Value.NationalOfficialNoticeNumber.HasValue),
					ParentElement = _fdsAnnouncementFieldsetTblAnnouncementTable,
				};
				
				// The collection has to exist before the cells are added. The call order places
				// the label cell first, the field cell second and the third cell last.
				_trNationalOfficialNoticeNumberRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell built here gets
				// this row as its ParentElement rather than null.
				InitializeNationalOfficialNoticeNumberRowCell1Element();
				_trNationalOfficialNoticeNumberRow.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell1);
				InitializeNationalOfficialNoticeNumberRowCell2Element();
				_trNationalOfficialNoticeNumberRow.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2);
				InitializeNationalOfficialNoticeNumberRowCell3Element();
				_trNationalOfficialNoticeNumberRow.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell3);
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberRowCell1Element()
		{
			if (_trNationalOfficialNoticeNumberRowTdCell1 == null)
			{
				// The "Label" CSS class distinguishes this caption cell from the "Field" cells
				// used for values further down.
				_trNationalOfficialNoticeNumberRowTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trNationalOfficialNoticeNumberRow,
				};
				
				_trNationalOfficialNoticeNumberRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label must be built before it is added. Adding the field while it is still
				// null would put a null child into the collection.
				InitializeNationalOfficialNoticeNumberElement();
				_trNationalOfficialNoticeNumberRowTdCell1.ChildElements.Add(_lblNationalOfficialNoticeNumber);
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberElement()
		{
			if (_lblNationalOfficialNoticeNumber == null)
			{
				// A single wrapper instance feeds HelpText, Title and Text, so the tooltip, the
				// help text and the visible caption always show the same string.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblNationalOfficialNoticeNumberText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"DR Notice Number / Year");
				_lblNationalOfficialNoticeNumber = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
				{
					Controller = this,
					Id = "lblNationalOfficialNoticeNumber",
					Name = "BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialNoticeNumber",
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell1,
					HelpText = lblNationalOfficialNoticeNumberText,
					Title = lblNationalOfficialNoticeNumberText,
					Text = lblNationalOfficialNoticeNumberText,
				};
				
				// When the text is a format wrapper, its argument values are serialized into a
				// data-sentencevalues HTML attribute, giving the rendered markup one entry per
				// format argument.
				if (_lblNationalOfficialNoticeNumber.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var valueWrapper = _lblNationalOfficialNoticeNumber.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var itWrapper in valueWrapper.Values)
					{
						// Each entry carries an empty Format. An argument without a value becomes
						// an empty string instead of being dropped, so the positions in the JSON
						// list still match the format arguments.
						values.Add(new {Format = string.Empty, Value = itWrapper.HasValue ? itWrapper.Value : string.Empty});
					}
					_lblNationalOfficialNoticeNumber.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberRowCell2Element()
		{
			if (_trNationalOfficialNoticeNumberRowTdCell2 == null)
			{
				// The "Field" cell holds a nested table rather than the value directly. The span
				// and the slash label then sit side by side in the cells of that table's single
				// row.
				_trNationalOfficialNoticeNumberRowTdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trNationalOfficialNoticeNumberRow,
				};
				
				_trNationalOfficialNoticeNumberRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableElement();
				_trNationalOfficialNoticeNumberRowTdCell2.ChildElements.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable);
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableElement()
		{
			if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable == null)
			{
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable",
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2,
				};
				
				// The nested table's only child is its first row, added after the row initializer
				// has run so the field is no longer null.
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Element();
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable.ChildElements.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1);
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Element()
		{
			if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1 == null)
			{
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1",
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable,
				};
				
				// The three cells are added in the order 1, 2, 3, which sets their column order in
				// the nested row. Cell 1 holds the number span and cell 2 the slash label.
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell1Element();
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1);
				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell2Element();
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2);
				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell3Element();
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3);
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell1Element()
		{
			if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1 == null)
			{
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell1",
					CssClass = "Field",
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1,
				};
				
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNationalOfficialNoticeNumberBoxElement();
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1.ChildElements.Add(_spnNationalOfficialNoticeNumberBox);
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberBoxElement()
		{
			if (_spnNationalOfficialNoticeNumberBox == null)
			{
				_spnNationalOfficialNoticeNumberBox = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = "spnNationalOfficialNoticeNumberBox",
					ValueNode = () => Model.CurrentNotice.Value.NationalOfficialNoticeNumber,
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1,
				};
				
				// Unlike IsVisible, Text is evaluated once here. It is null when there is no
				// current notice or the number has no value. Because the field is non-null
				// afterwards, later calls do not rebuild the span, so the text keeps the value it
				// had when the span was built.
				_spnNationalOfficialNoticeNumberBox.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.NationalOfficialNoticeNumber.HasValue ? Model.CurrentNotice.Value.NationalOfficialNoticeNumber : null;
				// This applies the same data-sentencevalues serialization as the label, using the
				// span's own text.
				if (_spnNationalOfficialNoticeNumberBox.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var valueWrapper = _spnNationalOfficialNoticeNumberBox.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var itWrapper in valueWrapper.Values)
					{
						values.Add(new {Format = string.Empty, Value = itWrapper.HasValue ? itWrapper.Value : string.Empty});
					}
					_spnNationalOfficialNoticeNumberBox.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// The node is tagged only when a current notice exists, its number node is not
				// null and that node is enabled. A disabled or missing number node is left without
				// a NodeId.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.NationalOfficialNoticeNumber != null && Model.CurrentNotice.Value.NationalOfficialNoticeNumber.IsEnabled)
				{
					// The identifier is built from the model node and named after the span's Id.
					// Assigning it as NodeId ties the model value back to this view element.
					MVCViewElementNodeIdentifier modelNodeSpecificIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.NationalOfficialNoticeNumber);
					modelNodeSpecificIdentifier.Name = "spnNationalOfficialNoticeNumberBox";
					Model.CurrentNotice.Value.NationalOfficialNoticeNumber.NodeId = modelNodeSpecificIdentifier;
				}
			}
		}
		
		public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell2Element()
		{
			if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2 == null)
			{
				// This cell has no CSS class, unlike cell 1. It only wraps the slash label between
				// the number and the next cell.
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell2",
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1,
				};
				
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The slash label is built before it is added, following the same null-guarded,
				// parent-before-child order as every other element in this tree.
				InitializeNationalOfficialNoticeYearSlashElement();
				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2.ChildElements.Add(_lblNationalOfficialNoticeYearSlash);
			}
		}
	}
}
#pragma warning restore 1591
