/*
 * Lazily builds part of a view element tree for the supplier information table: the read-only
 * issue date box and validation cell, the due date row, and the expected total value row. Each
 * Initialize method does its work only while its backing field is null, so repeated calls reuse
 * the first element. A row method creates the row and its cell collection, then calls each cell
 * initializer and adds that cell. A cell initializer calls its child initializer in the same way.
 * A parent is assigned before its child initializer runs, so the child's ParentElement reads an
 * already-set field.
 */
#region Generated Code
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
		public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<Models.ContractInvoiceViewModel>
	{
				/// <summary>
				/// Builds the disabled date-time box for the invoice issue date, inside the issue
				/// date row's second cell, shown with the short-date-with-minutes pattern.
				/// </summary>
				public virtual void InitializeIssueDateValueElement()
		{
			if (_dtmbIssueDateValue == null)
			{
				// One empty wrapper instance serves as both help text and title, so the box shows
				// no tooltip text.
				StringValueWrapper helpValue = new StringValueWrapper("");
				_dtmbIssueDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbIssueDateValue") {
					Controller = this, 
					Id = "dtmbIssueDateValue", 
					Name = "dtmbIssueDateValue", 
					ValueNode = () => Model.CurrentInvoice.Value.IssueDate, 
					IsEnabled = false, 
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2, 
					HelpText = helpValue, 
					Title = helpValue, 
					Value = Model.CurrentInvoice.Value.IssueDate, 
					Pattern = MVCViewDateBox.DatePattern.DateShortWithMinutes
				};
				// Passes the element and the key "Model_CurrentInvoice_IssueDate" to
				// ValidateWorkingHours and stores the boolean result in a wrapper on the box.
				_dtmbIssueDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbIssueDateValue, "Model_CurrentInvoice_IssueDate"));
				// Each condition is tested in order and stops at the first false one, so the
				// IssueDate members are read only once the invoice and its IssueDate node are
				// known to exist. Only an enabled node receives an identifier.
				if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.IssueDate != null && Model.CurrentInvoice.Value.IssueDate.IsEnabled)
				{
					// Links the model node to this element through an identifier named with the
					// element name plus "_txt", for example "dtmbIssueDateValue_txt".
					MVCViewElementNodeIdentifier _id = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.IssueDate);
					_id.Name = "dtmbIssueDateValue_txt";
					Model.CurrentInvoice.Value.IssueDate.NodeId = _id;
				}
			}
		}

				/// <summary>
				/// Creates the empty issue date validation cell with CSS class "Validation",
				/// parented to the issue date row.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowValidationElement()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdValidation == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow_tdValidation", CssClass = "Validation", ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow };
			}
		}

				/// <summary>
				/// Builds the due date row with three cells. The add order sets the column order:
				/// label cell, then field cell, then validation cell.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowElement()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow = new MVCViewTableRow() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trDueDateRow", ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation };
				// The collection must exist before the Add calls below; each Add stores the field
				// that the preceding initializer has just set.
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow.Cells = new MVCViewTableCellCollection();
				InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowCell1Element();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1);
				InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowCell2Element();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2);
				InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowValidationElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdValidation);
			}
		}

				/// <summary>
				/// Builds the "Due Date" label span in the first cell of the due date row. One
				/// wrapper instance serves as its help text, title and text.
				/// </summary>
				public	virtual void InitializeDueDateLabelElement()
		{
			if (_spnDueDateLabel == null)
			{
				StringValueWrapper value = new StringValueWrapper("Due Date");
				_spnDueDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractInvoiceView.spnDueDateLabel") {
					Controller = this, 
					Id = "spnDueDateLabel", 
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1, 
					HelpText = value, 
					Title = value, 
					Text = value
				};
				// This block runs only when the label text is a format wrapper. Each format
				// argument becomes an entry with an empty key, and an argument with no value
				// becomes an empty string. For example, arguments "5" and an unset one produce
				// entries with values "5" and "".
				if (_spnDueDateLabel.Text is StringFormatValueWrapper)
				{
					List<Object> translatedValues = new List<Object>();
					StringFormatValueWrapper formatValue = _spnDueDateLabel.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> n in formatValue.Values)
					{
						translatedValues.Add(new {key = string.Empty, value = n.HasValue ? n.Value : string.Empty});
					}
					
					// Stores the entries, serialized for use in an HTML attribute, under
					// "data-sentencevalues" on the span.
					_spnDueDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatedValues);
				}
			}
		}

				/// <summary>
				/// Creates the label cell with CSS class "Label". The cell is assigned before
				/// InitializeDueDateLabelElement runs, so the span's ParentElement points to this
				/// cell.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowCell1Element()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1 == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trDueDateRow_tdCell1", CssClass = "Label", ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow };
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDueDateLabelElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1.ChildElements.Add(_spnDueDateLabel);
			}
		}

				/// <summary>
				/// Creates the empty due date validation cell with CSS class "Validation", parented
				/// to the due date row.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowValidationElement()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdValidation == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trDueDateRow_tdValidation", CssClass = "Validation", ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow };
			}
		}

				/// <summary>
				/// Builds the due date box the same way as the issue date box. It is disabled, has
				/// an empty help text and title, and binds to Model.CurrentInvoice.Value.DueDate.
				/// </summary>
				public virtual void InitializeDueDateValueElement()
		{
			if (_dtmbDueDateValue == null)
			{
				StringValueWrapper helpValue = new StringValueWrapper("");
				_dtmbDueDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbDueDateValue") {
					Controller = this, 
					Id = "dtmbDueDateValue", 
					Name = "dtmbDueDateValue", 
					ValueNode = () => Model.CurrentInvoice.Value.DueDate, 
					IsEnabled = false, 
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2, 
					HelpText = helpValue, 
					Title = helpValue, 
					Value = Model.CurrentInvoice.Value.DueDate, 
					Pattern = MVCViewDateBox.DatePattern.DateShortWithMinutes
				};
				// Uses the key "Model_CurrentInvoice_DueDate", so the working-hours setting is
				// looked up separately from the issue date's.
				_dtmbDueDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateValue, "Model_CurrentInvoice_DueDate"));
				// Only an existing, enabled DueDate node gets the identifier named
				// "dtmbDueDateValue_txt"; otherwise its NodeId is left untouched.
				if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.DueDate != null && Model.CurrentInvoice.Value.DueDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier _id = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.DueDate);
					_id.Name = "dtmbDueDateValue_txt";
					Model.CurrentInvoice.Value.DueDate.NodeId = _id;
				}
			}
		}

				/// <summary>
				/// Creates the field cell with CSS class "Field" and places the due date box in it.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationDueDateRowCell2Element()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2 == null)
			{
				// This assignment must come before InitializeDueDateValueElement, because that
				// method reads this field as the box's ParentElement. Reversing the order would
				// leave the box with a null parent.
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trDueDateRow_tdCell2", CssClass = "Field", ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow };
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDueDateValueElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2.ChildElements.Add(_dtmbDueDateValue);
			}
		}

				/// <summary>
				/// Builds the "Expected Invoice Total Value" label span. It has the same
				/// format-argument handling as the due date label.
				/// </summary>
				public	virtual void InitializeExpectedTotalValueLabelElement()
		{
			if (_spnExpectedTotalValueLabel == null)
			{
				StringValueWrapper value = new StringValueWrapper("Expected Invoice Total Value");
				_spnExpectedTotalValueLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractInvoiceView.spnExpectedTotalValueLabel") {
					Controller = this, 
					Id = "spnExpectedTotalValueLabel", 
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1, 
					HelpText = value, 
					Title = value, 
					Text = value
				};
				// The entries get empty keys, and an unset argument becomes an empty string, the
				// same as for the due date label.
				if (_spnExpectedTotalValueLabel.Text is StringFormatValueWrapper)
				{
					List<Object> translatedValues = new List<Object>();
					StringFormatValueWrapper formatValue = _spnExpectedTotalValueLabel.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> n in formatValue.Values)
					{
						translatedValues.Add(new {key = string.Empty, value = n.HasValue ? n.Value : string.Empty});
					}
					
					_spnExpectedTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatedValues);
				}
			}
		}

				/// <summary>
				/// Creates the expected total value label cell with CSS class "Label" and adds the
				/// label span to its child elements.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationExpectedTotalValueRowCell1Element()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1 == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trExpectedTotalValueRow_tdCell1", CssClass = "Label", ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow };
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExpectedTotalValueLabelElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1.ChildElements.Add(_spnExpectedTotalValueLabel);
			}
		}
				/// <summary>
				/// Builds the expected total value row with a label cell and a second cell, in that
				/// order. This row has no validation cell.
				/// </summary>
				public virtual void InitializeSupplierInformationFieldsetGenericContractInformationExpectedTotalValueRowElement()
		{
			if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow == null)
			{
				// IsVisible is a delegate, so it is evaluated against the current model each time
				// it is read. The checks run left to right and stop at the first false one, so
				// IsPaymentPlan is checked for null and HasValue before Value.Value is read. For
				// example, a visible PaymentPlanValue with IsPaymentPlan holding false hides the
				// row.
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow = new MVCViewTableRow() { Controller = this, Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trExpectedTotalValueRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentInvoice.Value.PaymentPlanValue.IsVisible && Model.IsPaymentPlan != null && Model.IsPaymentPlan.HasValue && Model.IsPaymentPlan.Value.Value), ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation };
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow.Cells = new MVCViewTableCellCollection();
				InitializeSupplierInformationFieldsetGenericContractInformationExpectedTotalValueRowCell1Element();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1);
				// The second cell is added after the label cell, which makes it the right-hand
				// column of the row.
				InitializeSupplierInformationFieldsetGenericContractInformationExpectedTotalValueRowCell2Element();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2);
			}
		}
	}
}
#endregion
