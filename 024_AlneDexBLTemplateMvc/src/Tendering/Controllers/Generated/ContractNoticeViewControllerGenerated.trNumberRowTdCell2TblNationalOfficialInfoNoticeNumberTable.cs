/*
 * Builds a nested tree of view elements for one table cell of the contract notice view. The cell
 * holds a one-row table with three cells: a span showing the current notice's national official
 * number, a "/" label shown only when the notice year has a value, and a cell holding the year box
 * element. Each Initialize method creates its element only while its field is null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and adds them. Calling
 * the outermost method therefore builds the whole subtree top-down, and each parent field is set
 * before any child reads it as ParentElement.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// The inner table placed in the outer cell; it stays null until its initializer runs, and
		/// that null is the signal that it still has to be built.
		/// </summary>
		protected MVCViewTable _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable;
		protected MVCViewTableRow _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1;
		protected MVCViewTableCell _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1;
		/// <summary>
		/// The span that shows the notice number, bound to the model through ValueNode and given a
		/// fixed Text when it is initialized.
		/// </summary>
		protected MVCViewSpan _spnNationalOfficialInfoNoticeNumberBox;
		protected MVCViewTableCell _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2;
		protected MVCViewLabel _lblNationalOfficialInfoNoticeYearSlash;

		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell2Element()
		{
			// The null guard means a repeat call neither rebuilds the cell nor adds its children a
			// second time.
			if (_trNationalOfficialinfoNoticeNumberRowTdCell2 == null)
			{
				// ParentElement is read from the row field at this moment, so the row has to be
				// initialized before this method runs, or the cell gets a null parent.
				this._trNationalOfficialinfoNoticeNumberRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _trNationalOfficialinfoNoticeNumberRow,
				};
				// The collection must exist before the child is added, and the child is added only
				// after its initializer runs, because its field is null until then.
				_trNationalOfficialinfoNoticeNumberRowTdCell2.ChildElements = new MVCViewElementCollection();
				this.InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableElement();
				_trNationalOfficialinfoNoticeNumberRowTdCell2.ChildElements.Add(_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable);
			}
		}
		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableElement()
		{
			if (_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable == null)
			{
				// ParentElement here reads the outer cell field, which the caller has already
				// assigned before calling this method.
				this._trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell2_tblNationalOfficialInfoNoticeNumberTable",
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2,
				};
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable.ChildElements = new MVCViewElementCollection();
				this.InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Element();
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable.ChildElements.Add(_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1);
			}
		}
		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Element()
		{
			if (_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1 == null)
			{
				this._trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell2_tblNationalOfficialInfoNoticeNumberTable_trRow1",
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTable,
				};
				// Rows keep their children in Cells rather than ChildElements. The order of the
				// three Add calls sets the cell order: number, slash, then year.
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Cell1Element();
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1);
				this.InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Cell2Element();
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2);
				this.InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Cell3Element();
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Builds the first inner cell, which uses the same "Field" CSS class as the outer cell and
		/// wraps the number span.
		/// </summary>
		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Cell1Element()
		{
			if (_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1 == null)
			{
				this._trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell2_tblNationalOfficialInfoNoticeNumberTable_trRow1_tdCell1",
					CssClass = @"Field",
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1,
				};
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection();
				this.InitializeNationalOfficialInfoNoticeNumberBoxElement();
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1.ChildElements.Add(_spnNationalOfficialInfoNoticeNumberBox);
			}
		}
		public virtual void InitializeNationalOfficialInfoNoticeNumberBoxElement()
		{
			if (_spnNationalOfficialInfoNoticeNumberBox == null)
			{
				// ValueNode is a lambda, so the model path is read each time the node is
				// requested, not when the span is built.
				this._spnNationalOfficialInfoNoticeNumberBox = new MVCViewSpan()
				{
					Controller = this,
					Id = @"spnNationalOfficialInfoNoticeNumberBox",
					ValueNode = ()=>Model.CurrentNotice.Value.NationalOfficialNoticeNumber,
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell1,
				};
				// Text is captured once, at initialization. It gets the number only when both the
				// current notice and its number have values; otherwise it is null. For example, a
				// model with no current notice leaves the span's Text null.
				_spnNationalOfficialInfoNoticeNumberBox.Text = (Model.CurrentNotice.HasValue == true && Model.CurrentNotice.Value.NationalOfficialNoticeNumber.HasValue == true ? Model.CurrentNotice.Value.NationalOfficialNoticeNumber : null);
				// Only a StringFormatValueWrapper text gets a data-sentencevalues attribute. Each
				// of its values becomes an entry with an empty prefix, and a missing value becomes
				// an empty string. For example, values "12" and missing serialize to two entries,
				// the second with an empty SentenceValue.
				if (_spnNationalOfficialInfoNoticeNumberBox.Text is StringFormatValueWrapper)
				{
					var _sentenceValuers = new List<object>();
					var _slashSentenceValues = _spnNationalOfficialInfoNoticeNumberBox.Text as StringFormatValueWrapper;
					foreach (var slashSentenceValueItem in _slashSentenceValues.Values)
						_sentenceValuers.Add(new { SentencePrefix = string.Empty, SentenceValue = slashSentenceValueItem.HasValue ? slashSentenceValueItem.Value : string.Empty });
					_spnNationalOfficialInfoNoticeNumberBox.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuers);
				}

				// The number node is linked back to this span only when it exists and IsEnabled is
				// true. A disabled or missing number keeps whatever NodeId it already had.
				if (Model.CurrentNotice.HasValue == true && Model.CurrentNotice.Value.NationalOfficialNoticeNumber != null && Model.CurrentNotice.Value.NationalOfficialNoticeNumber.IsEnabled == true)
				{
					// The identifier wraps the model node and is named after the span's Id, so the
					// node and the rendered span share the same name.
					var _spnNationalOfficialInfoNoticeNumberBoxNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.NationalOfficialNoticeNumber);
					_spnNationalOfficialInfoNoticeNumberBoxNodeId.Name = @"spnNationalOfficialInfoNoticeNumberBox";
					Model.CurrentNotice.Value.NationalOfficialNoticeNumber.NodeId = _spnNationalOfficialInfoNoticeNumberBoxNodeId;
				}
			}
		}
		/// <summary>
		/// Builds the middle cell. It has no CSS class, unlike the number cell, and only holds the
		/// slash label.
		/// </summary>
		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Cell2Element()
		{
			if (_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2 == null)
			{
				this._trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell2_tblNationalOfficialInfoNoticeNumberTable_trRow1_tdCell2",
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1,
				};
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection();
				this.InitializeNationalOfficialInfoNoticeYearSlashElement();
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2.ChildElements.Add(_lblNationalOfficialInfoNoticeYearSlash);
			}
		}
		public virtual void InitializeNationalOfficialInfoNoticeYearSlashElement()
		{
			if (_lblNationalOfficialInfoNoticeYearSlash == null)
			{
				// One wrapper object is shared by Text, HelpText and Title, so all three show the
				// same "/" character.
				var _lblNationalOfficialInfoNoticeYearSlashText = new StringValueWrapper("/");
				// The string passed to the constructor is a resource-style key for this label,
				// while the visible text comes from the wrapper set below.
				this._lblNationalOfficialInfoNoticeYearSlash = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialInfoNoticeYearSlash")
				{
					Controller = this,
					Id = @"lblNationalOfficialInfoNoticeYearSlash",
					IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.NationalOfficialNoticeYear.HasValue),
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell2,
					Text = _lblNationalOfficialInfoNoticeYearSlashText,
					HelpText = _lblNationalOfficialInfoNoticeYearSlashText,
					Title = _lblNationalOfficialInfoNoticeYearSlashText,
				};
				// This is the same sentence-value step used for the span. The attribute is added
				// only if the label's Text is a StringFormatValueWrapper.
				if (_lblNationalOfficialInfoNoticeYearSlash.Text is StringFormatValueWrapper)
				{
					var _sentenceValuers = new List<object>();
					var _slashSentenceValues = _lblNationalOfficialInfoNoticeYearSlash.Text as StringFormatValueWrapper;
					foreach (var slashSentenceValueItem in _slashSentenceValues.Values)
						_sentenceValuers.Add(new { SentencePrefix = string.Empty, SentenceValue = slashSentenceValueItem.HasValue ? slashSentenceValueItem.Value : string.Empty });
					_lblNationalOfficialInfoNoticeYearSlash.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuers);
				}
			}
		}
		/// <summary>
		/// Builds the third cell, which holds the year box. Its children are filled in the same
		/// create, initialize, then add order as the other cells.
		/// </summary>
		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell2NationalOfficialInfoNoticeNumberTableRow1Cell3Element()
		{
			if (_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3 == null)
			{
				this._trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell2_tblNationalOfficialInfoNoticeNumberTable_trRow1_tdCell3",
					ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1,
				};
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection();
				this.InitializeNationalOfficialInfoNoticeYearBoxElement();
				// The year box field is read only after its initializer has run, so the value
				// added here is the element that initializer built, not a null.
				_trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3.ChildElements.Add(_txtNationalOfficialInfoNoticeYearBox);
			}
		}
	}
}
