/*
 * Builds, on first request, the view-element tree for the tender publicity fieldset of the
 * contract notice view. The tree is a fieldset holding a form table whose first row has a label, a
 * yes/no answer with help text and an empty validation cell, followed by an awarded-company row.
 * Each Initialize method builds its element only while its field is still null, stores it in that
 * field, then calls its children's initializers and adds the results to its child or cell
 * collection in order, so the whole tree is built top-down from InitializePublicityFieldElement.
 * The yes and no spans get their visibility from delegates that read the model's current notice
 * whenever they are evaluated.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Search;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using MvcContracts = Fenlalio.CommonLibrary.MvcLib.Contracts;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This class is generated each time the project is compiled, do not modify
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Element Declarations
		/// <summary>
		/// Each field caches one node of the tree; a null field means that node has not been built
		/// yet, and its initializer will build it on the next call.
		/// </summary>
		protected MVCViewTable _fdsPublicityFieldTblPublicityTable;
		protected MVCViewTableRow _trOnlyPublicityRow;
		protected MVCViewTableCell _trOnlyPublicityRowTdCell1;
		protected MVCViewLabel _lblOnlyPublicityLabel;
		protected MVCViewTableCell _tdOnlyPublicityFieldCell;
		protected MVCViewSpan _spnOnlyPublicityTrue;
		protected MVCViewSpan _spnOnlyPublicityFieldFalse;
		protected MVCViewSpan _spnOnlyPublicityHelpText;
		protected MVCViewTableCell _trOnlyPublicityRowTdCell3;
		protected MVCViewTableRow _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow;
		#endregion // Element Declarations

		/// <summary>
		/// Create the PublicityField element and all sub-elements. DO NOT UPDATE THIS METHOD
		/// </summary>
		public virtual void InitializePublicityFieldElement()
		{
			// Because of this guard, repeated calls do nothing, so the fieldset's children are
			// never added to its collection a second time.
			if(_fdsPublicityField == null)
			{
				// One wrapper instance is used as help text, title and legend, so all three always
				// show the same text.
				var helpTextValue = new StringValueWrapper("Tender Publicity"); 
				_fdsPublicityField = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsPublicityField"); 
				_fdsPublicityField.Controller = this; 
				_fdsPublicityField.Id = @"fdsPublicityField";
				_fdsPublicityField.ParentElement = this._tblContainerTrRow2TdCell1TblFormTrPublicityRowTdCell1;
				_fdsPublicityField.HelpText = helpTextValue;
				_fdsPublicityField.Title = helpTextValue;
				
				_fdsPublicityField.Legend = helpTextValue;
				_fdsPublicityField.SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsPublicityField.ScreenElementHelpText";
				this._fdsPublicityField = _fdsPublicityField;
				// The collection has to exist before the child initializer runs, because the table
				// is added to it straight after that call returns.
				_fdsPublicityField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Calling the sub-element declaration which is needed
				this.InitializePublicityFieldPublicityTableElement();
				_fdsPublicityField.ChildElements.Add(this._fdsPublicityFieldTblPublicityTable);
			} //End declaration if

		}

		public virtual void InitializePublicityFieldPublicityTableElement()
		{
			if(_fdsPublicityFieldTblPublicityTable == null)
			{
				// This local hides the field of the same name, so until the assignment below,
				// this._fdsPublicityFieldTblPublicityTable still holds null.
				MVCViewTable _fdsPublicityFieldTblPublicityTable = new MVCViewTable();
				_fdsPublicityFieldTblPublicityTable.Controller = this;
				_fdsPublicityFieldTblPublicityTable.Id = @"fdsPublicityField_tblPublicityTable";
				_fdsPublicityFieldTblPublicityTable.CssClass = @"Form";
				_fdsPublicityFieldTblPublicityTable.ParentElement = this._fdsPublicityField;
				// The table is stored in its field before its rows are built because
				// InitializeOnlyPublicityRowElement reads this field as the row's ParentElement.
				// Moving this assignment below the child calls would give the rows a null parent.
				this._fdsPublicityFieldTblPublicityTable = _fdsPublicityFieldTblPublicityTable;
				_fdsPublicityFieldTblPublicityTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityRowElement();
				_fdsPublicityFieldTblPublicityTable.ChildElements.Add(this._trOnlyPublicityRow);
				//Calling the sub-element declaration which is needed
				this.InitializePublicityFieldPublicityTableAwardedCompanyRowElement();
				// Rows are added in call order, so the only-publicity row always precedes the
				// awarded-company row in the table's collection.
				_fdsPublicityFieldTblPublicityTable.ChildElements.Add(this._fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow);
			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityRowElement()
		{
			if(_trOnlyPublicityRow == null)
			{
				// The row is built in a local and stored in the field below, for the same reason
				// as the table: the three cell initializers read this._trOnlyPublicityRow as their
				// parent.
				MVCViewTableRow _trOnlyPublicityRow = new MVCViewTableRow();
				_trOnlyPublicityRow.Controller = this;
				_trOnlyPublicityRow.Id = @"trOnlyPublicityRow";
				_trOnlyPublicityRow.ParentElement = this._fdsPublicityFieldTblPublicityTable;
				this._trOnlyPublicityRow = _trOnlyPublicityRow;
				// A row keeps its cells in a cell collection rather than the generic child
				// collection used by the table and fieldset.
				_trOnlyPublicityRow.Cells = new MVCViewTableCellCollection();
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityRowCell1Element();
				// Cells are added as label, field, validation; this collection order is their
				// order within the row.
				_trOnlyPublicityRow.Cells.Add(this._trOnlyPublicityRowTdCell1);
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityFieldCellElement();
				_trOnlyPublicityRow.Cells.Add(this._tdOnlyPublicityFieldCell);
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityRowCell3Element();
				_trOnlyPublicityRow.Cells.Add(this._trOnlyPublicityRowTdCell3);
			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityRowCell1Element()
		{
			if(_trOnlyPublicityRowTdCell1 == null)
			{
				MVCViewTableCell _trOnlyPublicityRowTdCell1 = new MVCViewTableCell();
				_trOnlyPublicityRowTdCell1.Controller = this;
				_trOnlyPublicityRowTdCell1.Id = @"trOnlyPublicityRow_tdCell1";
				// The CSS classes Label, Field and Validation distinguish the three cells of the
				// row.
				_trOnlyPublicityRowTdCell1.CssClass = @"Label";
				_trOnlyPublicityRowTdCell1.ParentElement = this._trOnlyPublicityRow;
				this._trOnlyPublicityRowTdCell1 = _trOnlyPublicityRowTdCell1;
				_trOnlyPublicityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityLabelElement();
				_trOnlyPublicityRowTdCell1.ChildElements.Add(this._lblOnlyPublicityLabel);
			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityLabelElement()
		{
			if(_lblOnlyPublicityLabel == null)
			{
				var helpTextValue = new StringValueWrapper("Only Give Publicity?"); 
				_lblOnlyPublicityLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblOnlyPublicityLabel"); 
				_lblOnlyPublicityLabel.Controller = this; 
				_lblOnlyPublicityLabel.Id = @"lblOnlyPublicityLabel";
				// Unlike the other initializers here, the label is assigned straight to its field,
				// so it needs no separate store step before use.
				_lblOnlyPublicityLabel.ParentElement = this._trOnlyPublicityRowTdCell1;
				_lblOnlyPublicityLabel.HelpText = helpTextValue;
				_lblOnlyPublicityLabel.Title = helpTextValue;
				_lblOnlyPublicityLabel.Text = helpTextValue;
				this._lblOnlyPublicityLabel = _lblOnlyPublicityLabel;
				// This branch runs only if the Text wrapper is a StringFormatValueWrapper. It
				// turns each format value into an object with an empty code and the value, using
				// an empty string where a value is missing, then stores the list as JSON in the
				// data-sentencevalues attribute.
				if(_lblOnlyPublicityLabel.Text is StringFormatValueWrapper)
				{
					List<object> list = new List<object>();
					var format = _lblOnlyPublicityLabel.Text as StringFormatValueWrapper;
					foreach(var item in format.Values)
					{
						// With two format values, the first "A" and the second missing, the list
						// becomes [{code:"", value:"A"}, {code:"", value:""}].
						list.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					_lblOnlyPublicityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}


			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityFieldCellElement()
		{
			if(_tdOnlyPublicityFieldCell == null)
			{
				// The field cell is stored in its field before its spans are built, because all
				// three spans take this._tdOnlyPublicityFieldCell as their ParentElement.
				MVCViewTableCell _tdOnlyPublicityFieldCell = new MVCViewTableCell();
				_tdOnlyPublicityFieldCell.Controller = this;
				_tdOnlyPublicityFieldCell.Id = @"tdOnlyPublicityFieldCell";
				_tdOnlyPublicityFieldCell.CssClass = @"Field";
				_tdOnlyPublicityFieldCell.ParentElement = this._trOnlyPublicityRow;
				this._tdOnlyPublicityFieldCell = _tdOnlyPublicityFieldCell;
				_tdOnlyPublicityFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityTrueElement();
				// The yes span, the no span and the help-text span are added in that order; at
				// most one of the first two is visible at a time.
				_tdOnlyPublicityFieldCell.ChildElements.Add(this._spnOnlyPublicityTrue);
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityFieldFalseElement();
				_tdOnlyPublicityFieldCell.ChildElements.Add(this._spnOnlyPublicityFieldFalse);
				//Calling the sub-element declaration which is needed
				this.InitializeOnlyPublicityHelpTextElement();
				_tdOnlyPublicityFieldCell.ChildElements.Add(this._spnOnlyPublicityHelpText);
			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityTrueElement()
		{
			if(_spnOnlyPublicityTrue == null)
			{
				var helpTextValue = new StringValueWrapper("Yes"); 
				MVCViewSpan _spnOnlyPublicityTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnOnlyPublicityTrue"); 
				_spnOnlyPublicityTrue.Controller = this; 
				_spnOnlyPublicityTrue.Id = @"spnOnlyPublicityTrue";
				_spnOnlyPublicityTrue.CssClass = @"DisplayInlineBlock";
				_spnOnlyPublicityTrue.Width = new Unit(@"20%");
				// The delegate runs at evaluation time, not here, so the span follows the current
				// notice. It returns true only when OnlyPublicity is set and its inner value is
				// true, and false when OnlyPublicity is null.
				_spnOnlyPublicityTrue.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (bool?)(base.Model.CurrentNotice.Value.OnlyPublicity != null && base.Model.CurrentNotice.Value.OnlyPublicity.Value.Value); });
				_spnOnlyPublicityTrue.ParentElement = this._tdOnlyPublicityFieldCell;
				_spnOnlyPublicityTrue.HelpText = helpTextValue;
				_spnOnlyPublicityTrue.Title = helpTextValue;
				_spnOnlyPublicityTrue.Text = helpTextValue;
				this._spnOnlyPublicityTrue = _spnOnlyPublicityTrue;
				// Same sentence-values step as for the label, applied to the yes span's text.
				if(_spnOnlyPublicityTrue.Text is StringFormatValueWrapper)
				{
					List<object> list = new List<object>();
					var format = _spnOnlyPublicityTrue.Text as StringFormatValueWrapper;
					foreach(var item in format.Values)
					{
						list.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					_spnOnlyPublicityTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}


			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityFieldFalseElement()
		{
			if(_spnOnlyPublicityFieldFalse == null)
			{
				var helpTextValue = new StringValueWrapper("No"); 
				MVCViewSpan _spnOnlyPublicityFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnOnlyPublicityFieldFalse"); 
				_spnOnlyPublicityFieldFalse.Controller = this; 
				_spnOnlyPublicityFieldFalse.Id = @"spnOnlyPublicityFieldFalse";
				_spnOnlyPublicityFieldFalse.CssClass = @"DisplayInlineBlock";
				_spnOnlyPublicityFieldFalse.Width = new Unit(@"20%");
				// This is the mirror of the yes span: visible only when OnlyPublicity is set and
				// its inner value is false. When OnlyPublicity is null, neither the yes nor the no
				// span is visible, and only the help text remains in the cell.
				_spnOnlyPublicityFieldFalse.IsVisible = new DelegateValueWrapper<bool?>(delegate { return (bool?)(base.Model.CurrentNotice.Value.OnlyPublicity != null && !base.Model.CurrentNotice.Value.OnlyPublicity.Value.Value); });
				_spnOnlyPublicityFieldFalse.ParentElement = this._tdOnlyPublicityFieldCell;
				_spnOnlyPublicityFieldFalse.HelpText = helpTextValue;
				_spnOnlyPublicityFieldFalse.Title = helpTextValue;
				_spnOnlyPublicityFieldFalse.Text = helpTextValue;
				this._spnOnlyPublicityFieldFalse = _spnOnlyPublicityFieldFalse;
				if(_spnOnlyPublicityFieldFalse.Text is StringFormatValueWrapper)
				{
					List<object> list = new List<object>();
					var format = _spnOnlyPublicityFieldFalse.Text as StringFormatValueWrapper;
					foreach(var item in format.Values)
					{
						list.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					// The attribute is written only inside the format-wrapper branch; otherwise
					// the span has no data-sentencevalues attribute.
					_spnOnlyPublicityFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}


			} //End declaration if

		}

		public virtual void InitializeOnlyPublicityHelpTextElement()
		{
			if(_spnOnlyPublicityHelpText == null)
			{
				// Like the other spans, the long help sentence is used as help text, title and
				// visible text alike.
				var helpTextValue = new StringValueWrapper("In accordance with Article 53 of Law 2195 of 2022, state entities under the special regime must publish their contractual activity in RENSATO II. Through this module they will be able to manage their processes in an advertising or transactional manner."); 
				MVCViewSpan _spnOnlyPublicityHelpText = new MVCViewSpan(@"BusinessLine.Tendering.ContractNoticeView.spnOnlyPublicityHelpText"); 
				_spnOnlyPublicityHelpText.Controller = this; 
				_spnOnlyPublicityHelpText.Id = @"spnOnlyPublicityHelpText";
				_spnOnlyPublicityHelpText.CssClass = @"DisplayInlineBlock";
				// The yes and no spans are each 20% wide and only one of them shows at a time, so
				// 20% plus this 80% fills the cell to 100%.
				_spnOnlyPublicityHelpText.Width = new Unit(@"80%");
				_spnOnlyPublicityHelpText.ParentElement = this._tdOnlyPublicityFieldCell;
				_spnOnlyPublicityHelpText.HelpText = helpTextValue;
				_spnOnlyPublicityHelpText.Title = helpTextValue;
				_spnOnlyPublicityHelpText.Text = helpTextValue;
				this._spnOnlyPublicityHelpText = _spnOnlyPublicityHelpText;
				if(_spnOnlyPublicityHelpText.Text is StringFormatValueWrapper)
				{
					List<object> list = new List<object>();
					var format = _spnOnlyPublicityHelpText.Text as StringFormatValueWrapper;
					foreach(var item in format.Values)
					{
						list.Add(new { code = string.Empty, value = item.HasValue ? item.Value : string.Empty});
					}
					_spnOnlyPublicityHelpText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}


			} //End declaration if

		}

		/// <summary>
		/// The validation cell is the third cell of the row and has no children of its own.
		/// </summary>
		public virtual void InitializeOnlyPublicityRowCell3Element()
		{
			if(_trOnlyPublicityRowTdCell3 == null)
			{
				MVCViewTableCell _trOnlyPublicityRowTdCell3 = new MVCViewTableCell();
				_trOnlyPublicityRowTdCell3.Controller = this;
				_trOnlyPublicityRowTdCell3.Id = @"trOnlyPublicityRow_tdCell3";
				_trOnlyPublicityRowTdCell3.CssClass = @"Validation";
				_trOnlyPublicityRowTdCell3.ParentElement = this._trOnlyPublicityRow;
				// Unlike the other cells, this one never has ChildElements assigned, so anything
				// that adds children to it has to create the collection first.
				this._trOnlyPublicityRowTdCell3 = _trOnlyPublicityRowTdCell3;
			} //End declaration if

		}

	}
}
