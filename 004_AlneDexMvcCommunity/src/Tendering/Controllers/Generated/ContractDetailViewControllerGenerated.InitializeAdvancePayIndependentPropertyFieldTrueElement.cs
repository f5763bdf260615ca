/*
 * Builds, on first request, the view elements for part of a contract-detail form's advance-payment
 * table: the Yes/No spans and third cell of the independent-property row, and the bank-account row
 * with its label cell, field cell and Yes span. Each initializer creates its field only while that
 * field is null, so later calls reuse the same element. A parent initializer assigns its own field
 * first, then calls each child initializer and adds the resulting field to its collection.
 * Visibility is a delegate that reads the model each time it is evaluated, not when the element is
 * built.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Configuration;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common.Entities;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		/// <summary>
		/// Creates the span that shows "Yes" in the independent-property field cell; its parent is
		/// whatever _tdAdvancePayIndependentPropertyFieldCell holds at this moment.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyFieldTrueElement()
		{
			// Guard against rebuilding: once set, the span and its ParentElement are kept, so a
			// span built before its cell exists keeps a null parent.
			if (_spnAdvancePayIndependentPropertyFieldTrue == null)
			{
				
				// The same literal is wrapped three times so help text, title and display text are
				// separate wrapper instances.
				var helpText = new StringValueWrapper("Yes");
				var title = new StringValueWrapper("Yes");
				var text = new StringValueWrapper("Yes");
				
				// HasValue is tested first, and && stops there, so .Value is only read when a
				// value exists; with no value the span stays hidden. A stored true shows this span
				// and hides the "No" span.
				_spnAdvancePayIndependentPropertyFieldTrue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnAdvancePayIndependentPropertyFieldTrue"){Controller = this, Id = "spnAdvancePayIndependentPropertyFieldTrue", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value), ParentElement = _tdAdvancePayIndependentPropertyFieldCell, HelpText = helpText, Title = title, Text = text};
				// This branch only runs when Text is a format wrapper, which carries substitution
				// values that the client script needs as an attribute.
				if (_spnAdvancePayIndependentPropertyFieldTrue.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = ((StringFormatValueWrapper)_spnAdvancePayIndependentPropertyFieldTrue.Text);
					
					// Each inner value becomes one entry, in the wrapper's order, so the client
					// can match entries to placeholders by position.
					foreach (IValueWrapper<string> innerValue in sentenceFormatWrapper.Values)
					{
						// A missing value is sent as an empty string rather than null. For
						// example, values "A" and a missing one give
						// [{type:"",value:"A"},{type:"",value:""}].
						sentenceValues.Add(new {type = String.Empty, value = (innerValue.HasValue ? innerValue.Value : String.Empty)});
					}
					
					// Written as the data-sentencevalues attribute, replacing any earlier value
					// under that key.
					this._spnAdvancePayIndependentPropertyFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}				
			}
		}		

		/// <summary>
		/// Mirror of the "Yes" span: the condition is negated, so with a stored value exactly one
		/// of the two spans is visible, and with no value neither is.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyFieldFalseElement()
		{
			if (_spnAdvancePayIndependentPropertyFieldFalse == null)
			{
				
				var helpText = new StringValueWrapper("No");
				var title = new StringValueWrapper("No");
				var text = new StringValueWrapper("No");
				
				// Visible only when the property has a value and that value is false.
				_spnAdvancePayIndependentPropertyFieldFalse = new MVCViewSpan("Community.Tendering.ContractDetailView.spnAdvancePayIndependentPropertyFieldFalse"){Controller = this, Id = "spnAdvancePayIndependentPropertyFieldFalse", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value), ParentElement = _tdAdvancePayIndependentPropertyFieldCell, HelpText = helpText, Title = title, Text = text};
				if (_spnAdvancePayIndependentPropertyFieldFalse.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = ((StringFormatValueWrapper)_spnAdvancePayIndependentPropertyFieldFalse.Text);
					
					foreach (IValueWrapper<string> innerValue in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new {type = String.Empty, value = (innerValue.HasValue ? innerValue.Value : String.Empty)});
					}
					
					this._spnAdvancePayIndependentPropertyFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}				
			}
		}		

		/// <summary>
		/// Third cell of the independent-property row, marked with the "Validation" CSS class.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyRowCell3Element()
		{
			if (_trAdvancePayIndependentPropertyRowTdCell3 == null)
			{
				// Unlike the cells of the bank-account row, this cell has no child collection
				// created here.
				_trAdvancePayIndependentPropertyRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "trAdvancePayIndependentPropertyRow_tdCell3", CssClass = "Validation", ParentElement = _trAdvancePayIndependentPropertyRow};
			}
		}		

		/// <summary>
		/// Builds the bank-account row along with its three cells, in label, field, validation
		/// order.
		/// </summary>
		public virtual void InitializeAdvancePayBankAccountRowElement()
		{
			if (_trAdvancePayBankAccountRow == null)
			{
				// The row shows only when advance payments are on and the independent-property
				// flag is set to false. For example, AdvancePayments true with IndependentProperty
				// false shows it, while IndependentProperty true or unset hides it.
				_trAdvancePayBankAccountRow = new MVCViewTableRow(){Controller = this, Id = "trAdvancePayBankAccountRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value), ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable};
				// The collection must exist before the Add calls below.
				_trAdvancePayBankAccountRow.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so each child cell gets this
				// row as its ParentElement.
				InitializeAdvancePayBankAccountLabelCellElement();
				_trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountLabelCell);
				InitializeAdvancePayBankAccountFieldCellElement();
				_trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountFieldCell);
				InitializeAdvancePayBankAccountRowCell3Element();
				_trAdvancePayBankAccountRow.Cells.Add(_trAdvancePayBankAccountRowTdCell3);
			}
		}		

		/// <summary>
		/// Label cell of the bank-account row, holding a single label.
		/// </summary>
		public virtual void InitializeAdvancePayBankAccountLabelCellElement()
		{
			if (_tdAdvancePayBankAccountLabelCell == null)
			{
				// Assigned before the label is initialized, so the label's ParentElement is this
				// cell and not null.
				_tdAdvancePayBankAccountLabelCell = new MVCViewTableCell(){Controller = this, Id = "tdAdvancePayBankAccountLabelCell", CssClass = "Label", ParentElement = _trAdvancePayBankAccountRow};
				_tdAdvancePayBankAccountLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the label was already built by an earlier call, this does nothing and the
				// existing label, with its original parent, is added.
				InitializeAdvancePayBankAccountLabelElement();
				_tdAdvancePayBankAccountLabelCell.ChildElements.Add(_lblAdvancePayBankAccountLabel);
			}
		}		

		/// <summary>
		/// Creates the label whose help text, title and text are all "Bank account?".
		/// </summary>
		public virtual void InitializeAdvancePayBankAccountLabelElement()
		{
			if (_lblAdvancePayBankAccountLabel == null)
			{
				
				var helpText = new StringValueWrapper("Bank account?");
				var title = new StringValueWrapper("Bank account?");
				var text = new StringValueWrapper("Bank account?");
				
				// A label has no visibility delegate; it follows the row's visibility.
				_lblAdvancePayBankAccountLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblAdvancePayBankAccountLabel"){Controller = this, Id = "lblAdvancePayBankAccountLabel", ParentElement = _tdAdvancePayBankAccountLabelCell, HelpText = helpText, Title = title, Text = text};
				if (_lblAdvancePayBankAccountLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = ((StringFormatValueWrapper)_lblAdvancePayBankAccountLabel.Text);
					
					foreach (IValueWrapper<string> innerValue in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new {type = String.Empty, value = (innerValue.HasValue ? innerValue.Value : String.Empty)});
					}
					
					this._lblAdvancePayBankAccountLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}				
			}
		}		

		/// <summary>
		/// Field cell spanning four columns, holding the Yes and No spans for the bank-account
		/// flag.
		/// </summary>
		public virtual void InitializeAdvancePayBankAccountFieldCellElement()
		{
			if (_tdAdvancePayBankAccountFieldCell == null)
			{
				// ColumnSpan is set here and assigned again after the children are added; both
				// values are 4.
				_tdAdvancePayBankAccountFieldCell = new MVCViewTableCell(){Controller = this, Id = "tdAdvancePayBankAccountFieldCell", CssClass = "Field", ParentElement = _trAdvancePayBankAccountRow, ColumnSpan = new IntValueWrapper(4)};
				_tdAdvancePayBankAccountFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The Yes span is added before the No span, which fixes their order in the cell.
				InitializeAdvancePayBankAccountFieldTrueElement();
				_tdAdvancePayBankAccountFieldCell.ChildElements.Add(_spnAdvancePayBankAccountFieldTrue);
				InitializeAdvancePayBankAccountFieldFalseElement();
				_tdAdvancePayBankAccountFieldCell.ChildElements.Add(_spnAdvancePayBankAccountFieldFalse);
				_tdAdvancePayBankAccountFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
		}		

		/// <summary>
		/// Creates the "Yes" span for the bank-account flag, following the same pattern as the
		/// independent-property spans.
		/// </summary>
		public virtual void InitializeAdvancePayBankAccountFieldTrueElement()
		{
			if (_spnAdvancePayBankAccountFieldTrue == null)
			{
				
				var helpText = new StringValueWrapper("Yes");
				var title = new StringValueWrapper("Yes");
				var text = new StringValueWrapper("Yes");
				
				// Shown only when AdvancePayBankAccount has a value and it is true; an unset value
				// hides it.
				_spnAdvancePayBankAccountFieldTrue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnAdvancePayBankAccountFieldTrue"){Controller = this, Id = "spnAdvancePayBankAccountFieldTrue", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value), ParentElement = _tdAdvancePayBankAccountFieldCell, HelpText = helpText, Title = title, Text = text};
				// Same sentence-values handling as the other text elements: missing inner values
				// become empty strings before serialization.
				if (_spnAdvancePayBankAccountFieldTrue.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceFormatWrapper = ((StringFormatValueWrapper)_spnAdvancePayBankAccountFieldTrue.Text);
					
					foreach (IValueWrapper<string> innerValue in sentenceFormatWrapper.Values)
					{
						sentenceValues.Add(new {type = String.Empty, value = (innerValue.HasValue ? innerValue.Value : String.Empty)});
					}
					
					this._spnAdvancePayBankAccountFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}				
			}
		}		
	}
}
