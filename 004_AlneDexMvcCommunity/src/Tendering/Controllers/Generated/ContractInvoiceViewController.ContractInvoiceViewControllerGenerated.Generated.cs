/*
 * Builds, on demand, the view elements for the mark-as-paid and real-payment-date rows of the
 * buyer information table. Each Initialize method creates its element only while the backing field
 * is null, so repeated calls reuse the same object until CleanElements clears the fields. A row
 * initializer creates the row before calling its cell initializers, and each cell does the same
 * for its controls. Because of this order, every child's ParentElement points at an existing
 * parent. Controls read the current invoice from the model, and they register node identifiers on
 * model nodes that are enabled.
 */
using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
	{

		/// <summary>
		/// Builds the field cell, which holds the checkbox followed by its caption label. The
		/// children are added in that order, so they render in that order.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowCell2Element()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trMarkAsPaidRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The checkbox is created before it is added. It refers to this cell as its
				// parent, so the cell has to exist first.
				InitializeMarkAsPaidValueElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2.ChildElements.Add(_chkMarkAsPaidValue);
				InitializeMarkAsPaidValueTextElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2.ChildElements.Add(_lblMarkAsPaidValueText);
			}

		}

		/// <summary>
		/// Builds a read-only checkbox bound to the invoice's IsPaid node.
		/// </summary>
		public virtual void InitializeMarkAsPaidValueElement()
		{
			if (_chkMarkAsPaidValue == null)
			{
				// One empty wrapper serves as both the help text and the title.
				var fixedValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so the checkbox reads IsPaid from the model's current
				// invoice each time and does not keep the node it saw at creation.
				_chkMarkAsPaidValue = new MVCViewCheckBox("Community.Tendering.ContractInvoiceView.chkMarkAsPaidValue")
				{
					Controller = this,
					Id = "chkMarkAsPaidValue",
					
					Name = "chkMarkAsPaidValue",
					ValueNode = () => Model.CurrentInvoice.Value.IsPaid,
					IsEnabled = false,
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2,
					

					HelpText = fixedValueWrapper,
					Title = fixedValueWrapper
				};
				// The model node gets a node identifier only when the invoice exists, its IsPaid
				// node exists and that node is enabled. The identifier carries the element's name,
				// which ties the node to this checkbox.
				if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.IsPaid != null && Model.CurrentInvoice.Value.IsPaid.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.IsPaid);
					nodeId.Name = "chkMarkAsPaidValue";
					Model.CurrentInvoice.Value.IsPaid.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Builds the caption beside the checkbox. A single wrapper supplies its text, title and
		/// help text.
		/// </summary>
		public virtual void InitializeMarkAsPaidValueTextElement()
		{
			if (_lblMarkAsPaidValueText == null)
			{
				var fixedValueWrapper = new StringValueWrapper("Mark as paid");
				_lblMarkAsPaidValueText = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblMarkAsPaidValueText")
				{
					Controller = this,
					Id = "lblMarkAsPaidValueText",
					
					
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2,
					HelpText = fixedValueWrapper,
					Title = fixedValueWrapper,
					Text = fixedValueWrapper
				};
				// When the text is a format wrapper, its values are written to the client as JSON.
				if (_lblMarkAsPaidValueText.Text is StringFormatValueWrapper)
				{
					var objects = new List<object>();
					var text = _lblMarkAsPaidValueText.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in text.Values)
					{
						// Each value becomes a pair with an empty value_name. A value without
						// content is sent as an empty string, so the list keeps one entry per
						// value.
						objects.Add(new { value_name = "", value = ((IValueWrapper)value).HasValue ? value.Value : "" });
					}
					_lblMarkAsPaidValueText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objects);
				}
			}
		}

		/// <summary>
		/// Builds the validation cell for the row. No child elements are added to it here.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowValidationElement()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdValidation == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trMarkAsPaidRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow
				};
			}

		}
		/// <summary>
		/// Builds the real-payment-date row and its label, field and validation cells, in that
		/// order.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowElement()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow == null)
			{
				// Visibility is computed each time it is read. The row is visible only when IsPaid
				// exists, has a value and that value is true, and it then follows IsPaid's own
				// visibility. For example, an unpaid invoice (IsPaid false) hides the row,
				// whatever IsVisible says.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRealPaymentDateRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => { return Model.CurrentInvoice.Value.IsPaid != null && Model.CurrentInvoice.Value.IsPaid.Value != null && Model.CurrentInvoice.Value.IsPaid.Value.Value ? Model.CurrentInvoice.Value.IsPaid.IsVisible : false; }),

					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation
				};
				// The cell collection is created before any cell is added, and each cell is
				// initialized right before it is added.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow.Cells = new MVCViewTableCellCollection();
				InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowCell1Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1);
				InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowCell2Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2);
				InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowValidationElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdValidation);
			}

		}
		/// <summary>
		/// Builds the label cell. Its only child is the caption span.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowCell1Element()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRealPaymentDateRow_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeRealPaymentDateLabelElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1.ChildElements.Add(_spnRealPaymentDateLabel);
			}

		}
		/// <summary>
		/// Builds the caption span for the real payment date. The same wrapper supplies its text,
		/// title and help text.
		/// </summary>
		public virtual void InitializeRealPaymentDateLabelElement()
		{
			if (_spnRealPaymentDateLabel == null)
			{
				var fixedValueWrapper = new StringValueWrapper("Real Payment Date");
				_spnRealPaymentDateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnRealPaymentDateLabel")
				{
					Controller = this,
					Id = "spnRealPaymentDateLabel",
					
					
					
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1,
					
					HelpText = fixedValueWrapper,
					Title = fixedValueWrapper,
					Text = fixedValueWrapper
				};
				// This follows the same format-wrapper handling as the checkbox caption: each
				// value is serialized into data-sentencevalues.
				if (_spnRealPaymentDateLabel.Text is StringFormatValueWrapper)
				{
					var objects = new List<object>();
					var text = _spnRealPaymentDateLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in text.Values)
					{
						objects.Add(new { value_name = "", value = ((IValueWrapper)value).HasValue ? value.Value : "" });
					}
					_spnRealPaymentDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objects);
				}
			}
		}
		/// <summary>
		/// Builds the field cell. Its only child is the date-time box.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowCell2Element()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRealPaymentDateRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeRealPaymentDateValueElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2.ChildElements.Add(_dtmbRealPaymentDateValue);
			}

		}
		/// <summary>
		/// Builds a read-only date-time box for the invoice's real payment date.
		/// </summary>
		public virtual void InitializeRealPaymentDateValueElement()
		{
			if (_dtmbRealPaymentDateValue == null)
			{
				var fixedValueWrapper = new StringValueWrapper("");
				// Value is taken from the node once, when the box is created, while ValueNode
				// re-reads the model on each access. BothTimes is the chosen date pattern.
				_dtmbRealPaymentDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbRealPaymentDateValue")
				{
					Controller = this,
					Id = "dtmbRealPaymentDateValue",
					Name = "dtmbRealPaymentDateValue",
					
					
					Value = Model.CurrentInvoice.Value.RealPaymentDate,
					Pattern = MVCViewDateBox.DatePattern.BothTimes,
					IsEnabled = false,
					ValueNode = () => Model.CurrentInvoice.Value.RealPaymentDate,
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2,
					
					
					HelpText = fixedValueWrapper,
					Title = fixedValueWrapper
				};
				// The working-hours check runs once, here, with the model key
				// "Model_CurrentInvoice_RealPaymentDate". Its result is stored as a fixed boolean,
				// not re-evaluated later.
				_dtmbRealPaymentDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRealPaymentDateValue, "Model_CurrentInvoice_RealPaymentDate"));
				// As with the checkbox, the node identifier is set only for an existing, enabled
				// node. Here its name has a _txt suffix, which differs from the element's own
				// Name.
				if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.RealPaymentDate != null && Model.CurrentInvoice.Value.RealPaymentDate.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.RealPaymentDate);
					nodeId.Name = "dtmbRealPaymentDateValue_txt";
					Model.CurrentInvoice.Value.RealPaymentDate.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Builds the empty validation cell that ends the real-payment-date row.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowValidationElement()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdValidation == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRealPaymentDateRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow
				};
			}

		}
	}
}
