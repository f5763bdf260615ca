/*
 * Lazily builds part of the view element tree for a contract invoice page. It covers a read-only
 * numeric box and a percent-sign span for the amortization percentage, that row's validation cell,
 * and the amortization value row with its label and field cells. Each Initialize method creates
 * its element only while the backing field is null, so repeated calls keep the first instance. Row
 * and cell builders call their child builders and then add the resulting fields to their
 * collections. Children read the parent's field as ParentElement when they are constructed, so a
 * parent built after its child leaves the child with a null ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
	{
		#region Initialization

		/// <summary>
		/// Builds the disabled numeric box bound to the current invoice's amortization percentage
		/// node and copies that node's bounds and identity onto the box.
		/// </summary>
		public virtual void InitializeAmortizationPercentageValueElement()
		{
			if(_nbxAmortizationPercentageValue == null)
			{
				// One empty wrapper instance serves as both HelpText and Title.
				var emptyText = new StringValueWrapper("");
				_nbxAmortizationPercentageValue = new MvcViewNumericBox("Community.Tendering.ContractInvoiceView.nbxAmortizationPercentageValue")
				{
					Controller = this,
					Id = "nbxAmortizationPercentageValue",
					Name = "nbxAmortizationPercentageValue",
					ValueNode = () => Model.CurrentInvoice.Value.AmortizationPercentage,
					IsEnabled = false,
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2,
					HelpText = emptyText,
					Title = emptyText
				};
				// Sets the mask to positive decimals so the box accepts only non-negative numbers
				// with a fractional part.
				_nbxAmortizationPercentageValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.PositiveDecimal;
				// ValueNode is a lambda that reads the node again each time it is invoked, while
				// Value holds the node that exists now.
				_nbxAmortizationPercentageValue.Value = Model.CurrentInvoice.Value.AmortizationPercentage;
				// MinValue is copied only when the node exists, has a MinValue wrapper and that
				// wrapper holds a value; otherwise the box keeps its own default minimum.
				if(Model.CurrentInvoice.Value.AmortizationPercentage != null && Model.CurrentInvoice.Value.AmortizationPercentage.MinValue != null && Model.CurrentInvoice.Value.AmortizationPercentage.MinValue.HasValue)
					_nbxAmortizationPercentageValue.MinValue = Model.CurrentInvoice.Value.AmortizationPercentage.MinValue;
				// MaxValue follows the same three-step check as MinValue.
				if(Model.CurrentInvoice.Value.AmortizationPercentage != null && Model.CurrentInvoice.Value.AmortizationPercentage.MaxValue != null && Model.CurrentInvoice.Value.AmortizationPercentage.MaxValue.HasValue)
					_nbxAmortizationPercentageValue.MaxValue = Model.CurrentInvoice.Value.AmortizationPercentage.MaxValue;
				// The node id is attached only when the invoice is present and the model node is
				// enabled, even though the box itself is always created disabled.
				if(Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.AmortizationPercentage != null && Model.CurrentInvoice.Value.AmortizationPercentage.IsEnabled)
				{
					// Tags the model node with an identifier whose Name matches the box's Name,
					// which links the data node to this element.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.AmortizationPercentage);
					nodeId.Name = "nbxAmortizationPercentageValue";
					Model.CurrentInvoice.Value.AmortizationPercentage.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Builds the span that shows the percent sign in the same cell as the numeric box.
		/// </summary>
		public virtual void InitializeAmortizationPercentageSymbolElement()
		{
			if(_spnAmortizationPercentageSymbol == null)
			{
				_spnAmortizationPercentageSymbol = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnAmortizationPercentageSymbol",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2
				};
				// Text is set after construction, so the type check below tests this plain
				// wrapper.
				_spnAmortizationPercentageSymbol.Text = new StringValueWrapper("%");
				// Sentence values are serialized only when Text is a StringFormatValueWrapper at
				// runtime.
				if(_spnAmortizationPercentageSymbol.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper sVW = _spnAmortizationPercentageSymbol.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sVW.Values)
					{
						// Each format value becomes a pair with an empty Key, and a missing value
						// becomes an empty string; for example, values "5" and one with no value
						// give [{Key:"",Value:"5"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is stored as JSON in the data-sentencevalues HTML attribute of the
					// span.
					_spnAmortizationPercentageSymbol.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the validation cell of the amortization percentage row with no child elements.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowValidationElement()
		{
			if(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdValidation == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationPercentageRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow
				};
			}
		}

		/// <summary>
		/// Builds the amortization value row and fills it with its three cells.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowElement()
		{
			if(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.AdvancePayments.Value.Value),
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation
				};
				// The row field is assigned before the cell builders run, so each cell gets this
				// row as its ParentElement.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow.Cells = new MVCViewTableCellCollection();
				InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowCell1Element();
				// Cells are added in the order label, field, validation, and the null guard on the
				// row means each cell is added only once.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1);
				InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowCell2Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2);
				InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowValidationElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdValidation);
			}
		}

		/// <summary>
		/// Builds the label cell and places the amortization value label span inside it.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowCell1Element()
		{
			if(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationValueRow_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow
				};
				// The child collection is created before the label is built and added, so the Add
				// call has a collection to add to.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAmortizationValueLabelElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1.ChildElements.Add(_spnAmortizationValueLabel);
			}
		}

		/// <summary>
		/// Builds the span that shows the fixed "Amortization Value" label.
		/// </summary>
		public virtual void InitializeAmortizationValueLabelElement()
		{
			if(_spnAmortizationValueLabel == null)
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three show the
				// same string.
				var amortizationValueLabelText = new StringValueWrapper(@"Amortization Value");
				_spnAmortizationValueLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnAmortizationValueLabel")
				{
					Controller = this,
					Id = "spnAmortizationValueLabel",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1,
					HelpText = amortizationValueLabelText,
					Title = amortizationValueLabelText,
					Text = amortizationValueLabelText
				};
				// Follows the same sentence-value serialization as the percent span, and it runs
				// only if Text is a StringFormatValueWrapper.
				if(_spnAmortizationValueLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					StringFormatValueWrapper sVW = _spnAmortizationValueLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sVW.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_spnAmortizationValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the field cell of the amortization value row.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowCell2Element()
		{
			if(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationValueRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow
				};
				// Child elements are added in the order value box, then empty-value span, and that
				// order is the order in which they are stored in the cell.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAmortizationValueBoxElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2.ChildElements.Add(_cbxAmortizationValueBox);
				InitializeAmortizationValueEmptyElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2.ChildElements.Add(_spnAmortizationValueEmpty);
			}
		}

		#endregion
	}
}
