/*
 * Builds, on first use, the view elements for two rows of the financial settings table on the
 * contract notice view: the end of the seriousness row (a "No" span and a validation cell) and the
 * whole seriousness percentage row with its label and numeric box. Each Initialize method creates
 * its element only while the backing field is null, so repeated calls return without change.
 * Container initializers call the child initializer first and then add the filled field to the
 * container, so cell and child order follows call order. Visibility is held as a delegate over
 * Model.CurrentNotice.Value.FinancialSettings, so it is worked out from the current model each
 * time it is read, not at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Security;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Languages;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	// Generated partial class for controller AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewController
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
		/// <summary>
		/// Backing fields for the lazily built elements; each stays null until its Initialize
		/// method runs, and each child reads its parent's field as ParentElement when it is
		/// created.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSeriousnessRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSeriousnessFieldFalse;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSeriousnessRowTdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSeriousnessPercentageRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSeriousnessPercentageRowTdEmptyCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessPercentageLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSeriousnessPercentageLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessPercentageFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxSeriousnessPercentageField;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSeriousnessPercentageRowTdCell3;

		/// <summary>
		/// Creates the span that shows "No" for the seriousness setting; the same wrapper is used
		/// as help text, title and text.
		/// </summary>
		public virtual void InitializeSeriousnessFieldFalseElement() {
			// SeriousnessFieldFalse
			if (this._spnSeriousnessFieldFalse == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipSeriousnessFieldFalseInline = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
				// The span is visible only when Seriousness has a value whose inner value is
				// false; for example, false shows the span, while true or no value hides it.
				this._spnSeriousnessFieldFalse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnSeriousnessFieldFalse") { Controller = this, Id = "spnSeriousnessFieldFalse", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value ? true : false; }), ParentElement = this._tdSeriousnessFieldCell, HelpText = toolTipSeriousnessFieldFalseInline, Title = toolTipSeriousnessFieldFalseInline, Text = toolTipSeriousnessFieldFalseInline };
				// When the text is a format wrapper, its argument values are written to the
				// data-sentencevalues attribute as JSON, one entry per value in order, each with
				// an empty Column.
				if (this._spnSeriousnessFieldFalse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var valuesCollection = new List<object>();
					var collection = (this._spnSeriousnessFieldFalse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> valueWrapper in collection.Values) {
						// A value wrapper without a value becomes an empty string rather than
						// being dropped, so the JSON array keeps one entry per format argument.
						valuesCollection.Add(new { Column = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}

					this._spnSeriousnessFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesCollection);
				}
			}
		}

		/// <summary>
		/// Creates the last cell of the seriousness row, with the "Validation" class and no child
		/// elements.
		/// </summary>
		public virtual void InitializeSeriousnessRowCell3Element() {
			if (this._trSeriousnessRowTdCell3 == null) {
				this._trSeriousnessRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trSeriousnessRow_tdCell3", CssClass = "Validation", ParentElement = this._trSeriousnessRow };
			}
		}

		/// <summary>
		/// Builds the percentage row and its four cells; it must run after the financial settings
		/// table field is set, because that field becomes the row's parent here.
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRowElement() {
			// SeriousnessPercentageRow
			if (this._trSeriousnessPercentageRow == null) {
				// The row is visible only when Warranties, Seriousness and
				// SeriousnessPercentageCheck all have values and are all true; if any of them is
				// missing or false, the row is hidden.
				this._trSeriousnessPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trSeriousnessPercentageRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value.Value ? true : false; }), ParentElement = this._tblFinancialSettingsTable };
				// The Cells collection is created before any child initializer runs. The row field
				// is also already assigned, so each new cell gets this row as its ParentElement.
				this._trSeriousnessPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeSeriousnessPercentageRowEmptyCell1Element();

				// Cells are added in call order: empty cell, label cell, field cell, validation
				// cell. Changing the order of these Add calls changes the column order.
				this._trSeriousnessPercentageRow.Cells.Add(this._trSeriousnessPercentageRowTdEmptyCell1);
				this.InitializeSeriousnessPercentageLabelCellElement();

				this._trSeriousnessPercentageRow.Cells.Add(this._tdSeriousnessPercentageLabelCell);
				this.InitializeSeriousnessPercentageFieldCellElement();

				this._trSeriousnessPercentageRow.Cells.Add(this._tdSeriousnessPercentageFieldCell);
				this.InitializeSeriousnessPercentageRowCell3Element();

				this._trSeriousnessPercentageRow.Cells.Add(this._trSeriousnessPercentageRowTdCell3);
			}
		}

		/// <summary>
		/// Creates the empty first cell of the percentage row, styled with the "Label" class.
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRowEmptyCell1Element() {
			if (this._trSeriousnessPercentageRowTdEmptyCell1 == null) {
				this._trSeriousnessPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trSeriousnessPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = this._trSeriousnessPercentageRow };
			}
		}

		public virtual void InitializeSeriousnessPercentageLabelCellElement() {
			if (this._tdSeriousnessPercentageLabelCell == null) {
				// The label cell spans three columns.
				this._tdSeriousnessPercentageLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdSeriousnessPercentageLabelCell", ParentElement = this._trSeriousnessPercentageRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) }; // LABEL CELL ( 1 )
				// The child collection is created before the label initializer runs. The label
				// reads this cell as its parent, so the cell field must already be assigned.
				this._tdSeriousnessPercentageLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSeriousnessPercentageLabelElement();

				this._tdSeriousnessPercentageLabelCell.ChildElements.Add(this._lblSeriousnessPercentageLabel);
				this._tdSeriousnessPercentageLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Creates the label reading "% value of the offer", using one wrapper for its help text,
		/// title and text.
		/// </summary>
		public virtual void InitializeSeriousnessPercentageLabelElement() {
			// SeriousnessPercentageLabel
			if (this._lblSeriousnessPercentageLabel == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipSeriousnessPercentageLabelInline = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% value of the offer");
				this._lblSeriousnessPercentageLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSeriousnessPercentageLabel") { Controller = this, Id = "lblSeriousnessPercentageLabel", ParentElement = this._tdSeriousnessPercentageLabelCell, HelpText = toolTipSeriousnessPercentageLabelInline, Title = toolTipSeriousnessPercentageLabelInline, Text = toolTipSeriousnessPercentageLabelInline };
				// As with the seriousness span, a format-wrapper text has its argument values
				// serialized into data-sentencevalues, with missing values turned into empty
				// strings.
				if (this._lblSeriousnessPercentageLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var valuesCollection = new List<object>();
					var collection = (this._lblSeriousnessPercentageLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> valueWrapper in collection.Values) {
						valuesCollection.Add(new { Column = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}

					this._lblSeriousnessPercentageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesCollection);
				}
			}
		}

		/// <summary>
		/// Creates the control cell of the percentage row. Its only child is the numeric box held
		/// in _nbxSeriousnessPercentageField.
		/// </summary>
		public virtual void InitializeSeriousnessPercentageFieldCellElement() {
			if (this._tdSeriousnessPercentageFieldCell == null) {
				this._tdSeriousnessPercentageFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdSeriousnessPercentageFieldCell", ParentElement = this._trSeriousnessPercentageRow }; // CONTROL CELL
				this._tdSeriousnessPercentageFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This call must fill _nbxSeriousnessPercentageField before the Add below.
				// Otherwise the field's current value, possibly null, is what gets added.
				this.InitializeSeriousnessPercentageFieldElement();

				this._tdSeriousnessPercentageFieldCell.ChildElements.Add(this._nbxSeriousnessPercentageField);
			}
		}
	}
}
