/*
 * Builds the view elements for the civil-liability part of a contract notice's financial settings:
 * a Yes span and a No span, a validation cell, and a value row with its cells and label. Each
 * Initialize method creates its element only when the backing field is still null, so later calls
 * keep the first instance. Container methods assign their own field, create a child collection,
 * call each child's initializer and then add that child's field. Because of that order, a child's
 * ParentElement reads an already-assigned container. Visibility is stored as delegates, so the
 * model is read each time visibility is evaluated, not when the element is built.
 */
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// ContractNoticeView controller.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region _trCivilLiabilityRow
		#endregion
		#region _tdCivilLiabilityFieldCell
		#endregion
		#region _spnCivilLiabilityFieldTrue
		/// <summary>
		/// Initializes _spnCivilLiabilityFieldTrue element.
		/// </summary>
		public virtual void InitializeCivilLiabilityFieldTrueElement()
		{
			// The null check makes repeated calls harmless; once created, the span and its
			// attributes are never rebuilt.
			if (this._spnCivilLiabilityFieldTrue == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper helpText = new StringValueWrapper("Yes");

				// ParentElement copies the current value of the cell field, so the field cell must
				// already be initialized or the parent stays null. The span is visible only when
				// CivilLiability has a value and that value is true. When it has no value, &&
				// short-circuits, and neither this span nor the No span shows.
				this._spnCivilLiabilityFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnCivilLiabilityFieldTrue")
				{
					Controller = this,
					Id = @"spnCivilLiabilityFieldTrue",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value),
					ParentElement = this._tdCivilLiabilityFieldCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				// Runs only when Text is a format wrapper. Its values are turned into a list of
				// {Id, Value} objects and written to the data-sentencevalues attribute.
				if (this._spnCivilLiabilityFieldTrue.Text is StringFormatValueWrapper)
				{
					var sentencesList = new List<object>();

					var stringFormatExpression = this._spnCivilLiabilityFieldTrue.Text as StringFormatValueWrapper;

					foreach (var identifiableValueWrapper in stringFormatExpression.Values)
					{
						// Id is always empty. A wrapper without a value contributes an empty
						// string, so the list has one entry per value. For example, values "A" and
						// an unset one give [{"",A},{"",""}].
						sentencesList.Add(new
						{
							Id = string.Empty,
							Value = identifiableValueWrapper.HasValue ? identifiableValueWrapper.Value : string.Empty
						});
					}

					this._spnCivilLiabilityFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesList);
				}
			}
		}

		#endregion
		#region _spnCivilLiabilityFieldFalse
		/// <summary>
		/// Initializes _spnCivilLiabilityFieldFalse element.
		/// </summary>
		public virtual void InitializeCivilLiabilityFieldFalseElement()
		{
			// Mirror of the Yes span: shown only when CivilLiability has a value and that value is
			// false.
			if (this._spnCivilLiabilityFieldFalse == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("No");

				this._spnCivilLiabilityFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnCivilLiabilityFieldFalse")
				{
					Controller = this,
					Id = @"spnCivilLiabilityFieldFalse",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value),
					ParentElement = this._tdCivilLiabilityFieldCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				// Same sentence-value serialization as the Yes span, applied to the No span's
				// text.
				if (this._spnCivilLiabilityFieldFalse.Text is StringFormatValueWrapper)
				{
					var sentencesList = new List<object>();

					var stringFormatExpression = this._spnCivilLiabilityFieldFalse.Text as StringFormatValueWrapper;

					foreach (var identifiableValueWrapper in stringFormatExpression.Values)
					{
						sentencesList.Add(new
						{
							Id = string.Empty,
							Value = identifiableValueWrapper.HasValue ? identifiableValueWrapper.Value : string.Empty
						});
					}

					this._spnCivilLiabilityFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesList);
				}
			}
		}

		#endregion
		#region _trCivilLiabilityRow_tdCell3
		/// <summary>
		/// Initializes _trCivilLiabilityRow_tdCell3 element.
		/// </summary>
		public virtual void InitializeCivilLiabilityRowCell3Element()
		{
			// Validation cell of the civil-liability row, styled with the "Validation" class and
			// parented to that row's field as it stands at this call.
			if (this._trCivilLiabilityRowTdCell3 == null)
			{
				this._trCivilLiabilityRowTdCell3 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"trCivilLiabilityRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trCivilLiabilityRow,
				};
			}
		}

		#endregion
		#region _trCivilLiabilityValueRow
		/// <summary>
		/// Initializes _trCivilLiabilityValueRow element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueRowElement()
		{
			if (this._trCivilLiabilityValueRow == null)
			{
				// The row shows only when Warranties, CivilLiability and CivilLiabilityValueCheck
				// all have values and all are true. Evaluation stops at the first failing check.
				// For example, true, true, false hides the row.
				this._trCivilLiabilityValueRow = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = @"trCivilLiabilityValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value.Value),
					ParentElement = this._tblFinancialSettingsTable,
				};
				// The collection must exist before the Add calls. The order of the Add calls fixes
				// the column order: empty cell, label cell, field cell, currency cell, validation
				// cell.
				_trCivilLiabilityValueRow.Cells = new MVCViewTableCellCollection();
				InitializeCivilLiabilityValueRowEmptyCell1Element();
				// Each child initializer runs after the row field is assigned, so each cell's
				// ParentElement is this row.
				this._trCivilLiabilityValueRow.Cells.Add(_trCivilLiabilityValueRowTdEmptyCell1);
				InitializeCivilLiabilityValueLabelCellElement();
				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueLabelCell);
				InitializeCivilLiabilityValueFieldCellElement();
				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueFieldCell);
				InitializeCivilLiabilityValueCurrencyCellElement();
				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueCurrencyCell);
				InitializeCivilLiabilityValueRowCell3Element();
				_trCivilLiabilityValueRow.Cells.Add(_trCivilLiabilityValueRowTdCell3);
			}
		}
		#endregion
		#region _trCivilLiabilityValueRow_tdEmptyCell1
		/// <summary>
		/// Leading placeholder cell of the value row. It has no content and only carries the
		/// "Label" class.
		/// </summary>
		protected MVCViewTableCell _trCivilLiabilityValueRowTdEmptyCell1;
		/// <summary>
		/// Initializes _trCivilLiabilityValueRow_tdEmptyCell1 element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueRowEmptyCell1Element()
		{
			if (this._trCivilLiabilityValueRowTdEmptyCell1 == null)
			{
				// Styled as a label column but holds no child elements.
				this._trCivilLiabilityValueRowTdEmptyCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"trCivilLiabilityValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = this._trCivilLiabilityValueRow,
				};
			}
		}
		#endregion
		#region _tdCivilLiabilityValueLabelCell
		/// <summary>
		/// Cell that holds the warranty value label.
		/// </summary>
		protected MVCViewTableCell _tdCivilLiabilityValueLabelCell;
		/// <summary>
		/// Initializes _tdCivilLiabilityValueLabelCell element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueLabelCellElement()
		{
			if (this._tdCivilLiabilityValueLabelCell == null)
			{
				// The initializer sets a span of two columns, so this one cell covers two
				// positions in the row.
				this._tdCivilLiabilityValueLabelCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"tdCivilLiabilityValueLabelCell",
					ParentElement = this._trCivilLiabilityValueRow,
					ColumnSpan = new IntValueWrapper(2),
				};
				// The label initializer reads this cell field as its parent, so the cell is
				// assigned before the label is created and added.
				_tdCivilLiabilityValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityValueLabelElement();
				this._tdCivilLiabilityValueLabelCell.ChildElements.Add(_lblCivilLiabilityValueLabel);
				// A fresh wrapper with the same span of 2 replaces the first after the label is
				// added; the final span is still 2.
				_tdCivilLiabilityValueLabelCell.ColumnSpan = new IntValueWrapper(2);
			}
		}

		#endregion
		#region _tdCivilLiabilityValueFieldCell
		#endregion
		#region _lblCivilLiabilityValueLabel
		/// <summary>
		/// Label shown inside the value row's label cell.
		/// </summary>
		protected MVCViewLabel _lblCivilLiabilityValueLabel;
		/// <summary>
		/// Initializes _lblCivilLiabilityValueLabel element.
		/// </summary>
		public virtual void InitializeCivilLiabilityValueLabelElement()
		{
			if (this._lblCivilLiabilityValueLabel == null)
			{
				// The label text is the fixed string "Warranty Value", shared by help text, title
				// and text.
				StringValueWrapper helpText = new StringValueWrapper("Warranty Value");

				this._lblCivilLiabilityValueLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblCivilLiabilityValueLabel")
				{
					Controller = this,
					Id = @"lblCivilLiabilityValueLabel",
					ParentElement = this._tdCivilLiabilityValueLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				// Same format-wrapper check and data-sentencevalues serialization as the spans,
				// applied to the label text.
				if (this._lblCivilLiabilityValueLabel.Text is StringFormatValueWrapper)
				{
					var sentencesList = new List<object>();

					var stringFormatExpression = this._lblCivilLiabilityValueLabel.Text as StringFormatValueWrapper;

					foreach (var identifiableValueWrapper in stringFormatExpression.Values)
					{
						sentencesList.Add(new
						{
							Id = string.Empty,
							Value = identifiableValueWrapper.HasValue ? identifiableValueWrapper.Value : string.Empty
						});
					}

					this._lblCivilLiabilityValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesList);
				}
			}
		}

		#endregion
		#region _tdCivilLiabilityValueCurrencyCell
		#endregion
		#region _trCivilLiabilityValueRow_tdCell3
		#endregion
	}
}
