/*
 * Builds, on demand, the view-element tree for two table rows of the contract detail view: one
 * showing the advance payment amount in a read-only currency box, and one for the
 * independent-property choice. Each initializer creates its element only while the backing field
 * is still null, then calls the initializers of its children and adds them in a fixed order. Each
 * child takes its ParentElement from a field read when the child is created, so a parent must be
 * assigned before its children are built. Both rows read their visibility from the model's
 * advance-payment setting through a delegate rather than a fixed value.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated base class for the contract detail view controller.
	/// Builds the view elements of the contract detail view.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<ContractDetailViewModel>
	{
		#region Initializers

		/// <summary>
		/// Initializes the advance payments value row.
		/// </summary>
		public virtual void InitializeAdvancePaymentsValueRowElement()
		{
			// The null check makes the method idempotent: repeated calls keep the first row and do
			// not add its cells a second time.
			if (this._trAdvancePaymentsValueRow == null)
			{
				// The row is visible only when AdvancePayments holds a value and that inner value
				// is itself true. A missing setting or a false one hides the row. The lambda is
				// stored rather than evaluated here, so the model is read only when the delegate
				// is invoked.
				var visibleExpression = (Func<bool?>)(() => this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value);
				
				// The object initializer reads the advanced-payments table field at this moment,
				// so the table must already be initialized or the row gets a null parent.
				this._trAdvancePaymentsValueRow = new MVCViewTableRow(null) {
					Controller = this, Id = "trAdvancePaymentsValueRow", IsVisible = new DelegateValueWrapper<bool?>(visibleExpression), ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable
				};
				// The collection is created before any child initializer runs, because each of the
				// following Add calls needs it to exist.
				this._trAdvancePaymentsValueRow.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs after the row field is set, so the cell's
				// ParentElement points at this row. The three cells are added as label, field,
				// then validation, which is their column order.
				this.InitializeAdvancePaymentsValueLabelCellElement();
				_trAdvancePaymentsValueRow.Cells.Add(this._tdAdvancePaymentsValueLabelCell);
				this.InitializeAdvancePaymentsValueFieldCellElement();
				_trAdvancePaymentsValueRow.Cells.Add(this._tdAdvancePaymentsValueFieldCell);
				this.InitializeAdvancePaymentsValueRowCell3Element();
				_trAdvancePaymentsValueRow.Cells.Add(this._trAdvancePaymentsValueRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes the label cell of the advance payments value row.
		/// </summary>
		public virtual void InitializeAdvancePaymentsValueLabelCellElement()
		{
			// The cell is assigned before its label is built so the label's ParentElement resolves
			// to this cell.
			if (this._tdAdvancePaymentsValueLabelCell == null)
			{
				this._tdAdvancePaymentsValueLabelCell = new MVCViewTableCell(null) {
					Controller = this, Id = "tdAdvancePaymentsValueLabelCell", CssClass = @"Label", ParentElement = _trAdvancePaymentsValueRow
				};
				this._tdAdvancePaymentsValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAdvancePaymentsValueLabelElement();
				this._tdAdvancePaymentsValueLabelCell.ChildElements.Add(this._lblAdvancePaymentsValueLabel);
			}
		}
		
		/// <summary>
		/// Initializes the label of the advance payments value.
		/// </summary>
		public virtual void InitializeAdvancePaymentsValueLabelElement()
		{
			if (this._lblAdvancePaymentsValueLabel == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same sentence.
				StringValueWrapper _lblAdvancePaymentsValueLabelTextProperty = (new StringValueWrapper(@"Value of advanced payment:"));
				// The string passed to the constructor follows a
				// Community.Tendering.ContractDetailView.<element id> pattern shared by every
				// control here.
				this._lblAdvancePaymentsValueLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePaymentsValueLabel") {
					Controller = this, Id = "lblAdvancePaymentsValueLabel", ParentElement = _tdAdvancePaymentsValueLabelCell, 
						HelpText = _lblAdvancePaymentsValueLabelTextProperty, Title = _lblAdvancePaymentsValueLabelTextProperty, 
						Text = _lblAdvancePaymentsValueLabelTextProperty
				};
				// Only a format wrapper carries substitution values. For a plain string wrapper
				// this block is skipped and no data-sentencevalues attribute is written.
				if (this._lblAdvancePaymentsValueLabel.Text is StringFormatValueWrapper)
				{
					var inlineElements = new List<object>();
					var wrapper = this._lblAdvancePaymentsValueLabel.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						// Each format value becomes an object with an empty Text. A value that is
						// absent becomes an empty string. For example, values (v1, none) give
						// [{Text:"",Value:v1},{Text:"",Value:""}].
						inlineElements.Add(new { Text = (string.Empty), Value = value.HasValue ? value.Value : string.Empty});
					}
					
					// The list is serialized to JSON suitable for an HTML attribute, so page-side
					// code can read the sentence values.
					this._lblAdvancePaymentsValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineElements);
				}
			}
		}
		
		/// <summary>
		/// Initializes the field cell of the advance payments value row.
		/// </summary>
		public virtual void InitializeAdvancePaymentsValueFieldCellElement()
		{
			// The cell is created before the currency box so the box's ParentElement refers to it.
			if (this._tdAdvancePaymentsValueFieldCell == null)
			{
				this._tdAdvancePaymentsValueFieldCell = new MVCViewTableCell(null) {
					Controller = this, Id = "tdAdvancePaymentsValueFieldCell", CssClass = @"Field", ParentElement = _trAdvancePaymentsValueRow
				};
				this._tdAdvancePaymentsValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAdvancePaymentsValueFieldElement();
				this._tdAdvancePaymentsValueFieldCell.ChildElements.Add(this._cbxAdvancePaymentsValueField);
			}
		}
		
		/// <summary>
		/// Initializes the read-only currency box of the advance payments value.
		/// </summary>
		public virtual void InitializeAdvancePaymentsValueFieldElement()
		{
			if (this._cbxAdvancePaymentsValueField == null)
			{
				// The help text and the title share this one empty wrapper.
				StringValueWrapper _cbxAdvancePaymentsValueFieldHelpTextProperty = (new StringValueWrapper(@""));
				// The node is exposed as a lambda so the box reads the model property when the
				// delegate is invoked, alongside the direct Value assignment below.
				var valueNode = (Func<INode>)(() => this.Model.ValueOfAdvancedPayment);
				
				// IsEnabled = false makes the amount display-only in this view, whatever the model
				// node's own enabled state is.
				this._cbxAdvancePaymentsValueField = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxAdvancePaymentsValueField") {
					Controller = this, Id = "cbxAdvancePaymentsValueField", Name = "cbxAdvancePaymentsValueField", ValueNode = (valueNode), CssClass = @"AlignRight WidthPixel150", IsEnabled = false, 
						ParentElement = _tdAdvancePaymentsValueFieldCell, HelpText = _cbxAdvancePaymentsValueFieldHelpTextProperty, Title = _cbxAdvancePaymentsValueFieldHelpTextProperty
				};
				this._cbxAdvancePaymentsValueField.Value = this.Model.ValueOfAdvancedPayment;
				// Bounds are copied only when the node exists and the bound holds a value.
				// Otherwise the box keeps whatever default it has for MinValue, and the same rule
				// applies to MaxValue below.
				if (this.Model.ValueOfAdvancedPayment != null && this.Model.ValueOfAdvancedPayment.MinValue != null && this.Model.ValueOfAdvancedPayment.MinValue.HasValue)
				{
					this._cbxAdvancePaymentsValueField.MinValue = this.Model.ValueOfAdvancedPayment.MinValue;
				}
				
				if (this.Model.ValueOfAdvancedPayment != null && this.Model.ValueOfAdvancedPayment.MaxValue != null && this.Model.ValueOfAdvancedPayment.MaxValue.HasValue)
				{
					this._cbxAdvancePaymentsValueField.MaxValue = this.Model.ValueOfAdvancedPayment.MaxValue;
				}
				
				// Two decimal digits combined with FixedDecimalDigits true means an amount of 1500
				// is meant to show as 1500.00 rather than 1500.
				this._cbxAdvancePaymentsValueField.DecimalDigits = new ShortValueWrapper(2);
				// The currency comes from the contract's sales contract currency, not from the
				// payment node.
				this._cbxAdvancePaymentsValueField.CurrencyCode =  this.Model.ContractDetail.Value.SalesContractCurrencyCode;
				this._cbxAdvancePaymentsValueField.FixedDecimalDigits = (new BooleanValueWrapper(true));
				// Only an existing, enabled node is tagged. The identifier wraps the node and is
				// named after the box's Name, which links the model node to this element.
				if (!ReferenceEquals(this.Model.ValueOfAdvancedPayment, null) && this.Model.ValueOfAdvancedPayment.IsEnabled)
				{
					var id = new MVCViewElementNodeIdentifier(this.Model.ValueOfAdvancedPayment);
					id.Name = @"cbxAdvancePaymentsValueField";
					this.Model.ValueOfAdvancedPayment.NodeId = id;
				}
			}
		}
		
		/// <summary>
		/// Initializes the validation cell of the advance payments value row.
		/// </summary>
		public virtual void InitializeAdvancePaymentsValueRowCell3Element()
		{
			// The validation cell has no child elements. It exists to keep a third column with the
			// Validation CSS class.
			if (this._trAdvancePaymentsValueRowTdCell3 == null)
			{
				this._trAdvancePaymentsValueRowTdCell3 = new MVCViewTableCell(null) {
					Controller = this, Id = "trAdvancePaymentsValueRow_tdCell3", CssClass = @"Validation", 
						ParentElement = _trAdvancePaymentsValueRow
				};
			}
		}
		
		/// <summary>
		/// Initializes the advance payment independent property row.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyRowElement()
		{
			// The row follows the same lazy, parent-first pattern as the advance payments value
			// row and hangs off the same advanced-payments table.
			if (this._trAdvancePayIndependentPropertyRow == null)
			{
				// This uses the same visibility rule as the value row, so the two rows appear and
				// disappear together.
				var visibleExpression = (Func<bool?>)(() => this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value);
				
				this._trAdvancePayIndependentPropertyRow = new MVCViewTableRow(null) {
					Controller = this, Id = "trAdvancePayIndependentPropertyRow", IsVisible = new DelegateValueWrapper<bool?>(visibleExpression), ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable
				};
				this._trAdvancePayIndependentPropertyRow.Cells = new MVCViewTableCellCollection();
				this.InitializeAdvancePayIndependentPropertyLabelCellElement();
				_trAdvancePayIndependentPropertyRow.Cells.Add(this._tdAdvancePayIndependentPropertyLabelCell);
				this.InitializeAdvancePayIndependentPropertyFieldCellElement();
				_trAdvancePayIndependentPropertyRow.Cells.Add(this._tdAdvancePayIndependentPropertyFieldCell);
				this.InitializeAdvancePayIndependentPropertyRowCell3Element();
				_trAdvancePayIndependentPropertyRow.Cells.Add(this._trAdvancePayIndependentPropertyRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes the label cell of the independent property row.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyLabelCellElement()
		{
			// The cell is assigned before its label is built so the label's ParentElement resolves
			// to this cell.
			if (this._tdAdvancePayIndependentPropertyLabelCell == null)
			{
				this._tdAdvancePayIndependentPropertyLabelCell = new MVCViewTableCell(null) {
					Controller = this, Id = "tdAdvancePayIndependentPropertyLabelCell", CssClass = @"Label", 
						ParentElement = _trAdvancePayIndependentPropertyRow
				};
				this._tdAdvancePayIndependentPropertyLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAdvancePayIndependentPropertyLabelElement();
				this._tdAdvancePayIndependentPropertyLabelCell.ChildElements.Add(this._lblAdvancePayIndependentPropertyLabel);
			}
		}
		
		/// <summary>
		/// Initializes the label of the independent property.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyLabelElement()
		{
			// The text wrapper is shared by help text, title and text, as with the value label.
			if (this._lblAdvancePayIndependentPropertyLabel == null)
			{
				StringValueWrapper _lblAdvancePayIndependentPropertyLabelTextProperty = (new StringValueWrapper(@"Independent property?"));
				this._lblAdvancePayIndependentPropertyLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePayIndependentPropertyLabel") {
					Controller = this, Id = "lblAdvancePayIndependentPropertyLabel", ParentElement = _tdAdvancePayIndependentPropertyLabelCell, 
						HelpText = _lblAdvancePayIndependentPropertyLabelTextProperty, Title = _lblAdvancePayIndependentPropertyLabelTextProperty, 
						Text = _lblAdvancePayIndependentPropertyLabelTextProperty
				};
				// The data-sentencevalues attribute is written only for a format wrapper, with
				// absent values turned into empty strings, as for the value label.
				if (this._lblAdvancePayIndependentPropertyLabel.Text is StringFormatValueWrapper)
				{
					var inlineElements = new List<object>();
					var wrapper = this._lblAdvancePayIndependentPropertyLabel.Text as StringFormatValueWrapper;
					foreach(var value in wrapper.Values)
					{
						inlineElements.Add(new { Text = (string.Empty), Value = value.HasValue ? value.Value : string.Empty});
					}
					
					this._lblAdvancePayIndependentPropertyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineElements);
				}
			}
		}
		
		/// <summary>
		/// Initializes the field cell of the independent property row.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyFieldCellElement()
		{
			if (this._tdAdvancePayIndependentPropertyFieldCell == null)
			{
				// This field cell spans four columns, unlike the value row's field cell, which has
				// no span.
				this._tdAdvancePayIndependentPropertyFieldCell = new MVCViewTableCell(null) {
					Controller = this, Id = "tdAdvancePayIndependentPropertyFieldCell", CssClass = @"Field", 
						ParentElement = _trAdvancePayIndependentPropertyRow, ColumnSpan = (new IntValueWrapper(4))
				};
				this._tdAdvancePayIndependentPropertyFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span for the true choice is built and added before the span for the false
				// choice, which fixes their order inside the cell.
				this.InitializeAdvancePayIndependentPropertyFieldTrueElement();
				this._tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(this._spnAdvancePayIndependentPropertyFieldTrue);
				this.InitializeAdvancePayIndependentPropertyFieldFalseElement();
				this._tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(this._spnAdvancePayIndependentPropertyFieldFalse);
				this._tdAdvancePayIndependentPropertyFieldCell.ColumnSpan = (new IntValueWrapper(4));
			}
		}
		
		#endregion
	}
}
