/*
 * Builds part of an invoice view's element tree on first call: a read-only currency box and a dash
 * placeholder for the value to pay, a validation cell, and a budget item row with label and value
 * cells. Each initializer creates its element only while the backing field is null, so repeated
 * calls leave the existing element untouched. A parent method assigns its own field first, then
 * calls each child initializer and adds the child to its collection, so the child's ParentElement
 * captures the already-assigned parent. Visibility is held as lambdas over Model, so it follows
 * the model's state when read rather than when the element is built.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
	/// Generated controller for the ContractInvoiceView view.
	/// </summary>
	public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel> 
	{
			#region Elements initialization methods

    /// <summary>
    /// Initializes the generated MvcViewCurrencyBox element named 'cbxValueToPayBox' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trValueToPayRow.Value to pay.Cell2.Amount').
    /// </summary>
    public virtual void InitializeValueToPayBoxElement()
    {
        // The null guard makes the method idempotent: a second call keeps the first box and does
        // not re-read the model.
        if (_cbxValueToPayBox == null)
        {
            // One wrapper instance backs both HelpText and Title, so the two always carry the same
            // text.
            StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("");
            _cbxValueToPayBox = new MvcViewCurrencyBox("Community.Tendering.ContractInvoiceView.cbxValueToPayBox")
            {
                Controller = this,
                Id = "cbxValueToPayBox",
                Name = "cbxValueToPayBox",
                ValueNode = () => Model.CurrentInvoice.Value.ValueToPay,
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentInvoice.Value.ValueToPay.HasValue),
                IsEnabled = false,
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2,
                HelpText = helpTextAndTitleWrapper,
                Title = helpTextAndTitleWrapper,
            };
            // The current model value is placed into the box at construction time; the bounds and
            // currency code that follow are set on this same instance.
            _cbxValueToPayBox.Value = Model.CurrentInvoice.Value.ValueToPay;
            // A minimum is copied only when the node exists and its MinValue is both non-null and
            // has a value; otherwise the box keeps whatever minimum it had.
            if (Model.CurrentInvoice.Value.ValueToPay != null && Model.CurrentInvoice.Value.ValueToPay.MinValue != null && Model.CurrentInvoice.Value.ValueToPay.MinValue.HasValue)
            {
				_cbxValueToPayBox.MinValue = Model.CurrentInvoice.Value.ValueToPay.MinValue;
			}
			// Same rule for the maximum: a missing node or an empty MaxValue leaves the box's
			// maximum unset.
			if (Model.CurrentInvoice.Value.ValueToPay != null && Model.CurrentInvoice.Value.ValueToPay.MaxValue != null && Model.CurrentInvoice.Value.ValueToPay.MaxValue.HasValue)
            {
				_cbxValueToPayBox.MaxValue = Model.CurrentInvoice.Value.ValueToPay.MaxValue;
			}
			// The currency code comes from the invoice's contract currency, not from the
			// ValueToPay node itself.
			_cbxValueToPayBox.CurrencyCode = Model.CurrentInvoice.Value.ContractCurrencyCode;
			
            // The node is tagged only when an invoice is present, the node is non-null and it is
            // enabled; otherwise NodeId is left as it was.
            if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.ValueToPay != null && Model.CurrentInvoice.Value.ValueToPay.IsEnabled)
            {
                // The identifier wraps the model node and is then given the element name, so the
                // model node and the box are linked under the same name as the box's Id and Name.
                MVCViewElementNodeIdentifier viewElementModelValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.ValueToPay);
                viewElementModelValueNodeIdentifier.Name = "cbxValueToPayBox";
                Model.CurrentInvoice.Value.ValueToPay.NodeId = viewElementModelValueNodeIdentifier;
            }
        }
    }

    /// <summary>
    /// Initializes the generated MVCViewSpan element named 'spnValueToPayEmpty' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trValueToPayRow.Value to pay.Cell2.NoValue').
    /// </summary>
    public virtual void InitializeValueToPayEmptyElement()
    {
        // Same one-time guard; the placeholder is built once per controller instance.
        if (_spnValueToPayEmpty == null)
        {
            // Unlike the label and currency box, this span is constructed without a dotted key
            // string.
            _spnValueToPayEmpty = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnValueToPayEmpty",
                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentInvoice.Value.ValueToPay.HasValue),
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2
            };
            // The placeholder text is a fixed dash shown when no value to pay exists.
            _spnValueToPayEmpty.Text = new StringValueWrapper("-");
            // The block below runs only when Text is a format wrapper; it exposes the wrapper's
            // values to the page through an HTML attribute.
            if (_spnValueToPayEmpty.Text is StringFormatValueWrapper)
            {
                var spnValueToPayEmptyStringValueWrappers = new System.Collections.Generic.List<object>();
                var spnValueToPayEmptyStringFormatValueWrapper = _spnValueToPayEmpty.Text as StringFormatValueWrapper;
                // Each value becomes an object with an empty ValueKey and the wrapper's value, or
                // an empty string when the wrapper has none; for two values "10" and one without a
                // value the list is [{ValueKey:"",Value:"10"},{ValueKey:"",Value:""}].
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spnValueToPayEmptyStringValueWrapper in spnValueToPayEmptyStringFormatValueWrapper.Values)
                {
                    spnValueToPayEmptyStringValueWrappers.Add(new { ValueKey = string.Empty, Value = spnValueToPayEmptyStringValueWrapper.HasValue ? spnValueToPayEmptyStringValueWrapper.Value : string.Empty });
                }
				// The list is serialized with the HTML-attribute helper and stored as
				// data-sentencevalues on the span.
				_spnValueToPayEmpty.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnValueToPayEmptyStringValueWrappers);
			}
        }
    }

    /// <summary>
    /// Initializes the generated MVCViewTableCell element named 'fdsBuyerInformationFieldset_tblGenericContractInformation_trValueToPayRow_tdValidation' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trValueToPayRow.Value to pay.Validation').
    /// </summary>
    public virtual void InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowValidationElement()
    {
        // The validation cell has no child collection and only carries the Validation CSS class;
        // its parent is read from the row field at the moment of the call.
        if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdValidation == null)
        {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdValidation = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trValueToPayRow_tdValidation",
                CssClass = "Validation",
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow
            };
        }
    }

    /// <summary>
    /// Initializes the generated MVCViewSpan element named 'spnBudgetItemLabel' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trBudgetItemRow.Budget Item.Cell1.BudgetItemLabel').
    /// </summary>
    public virtual void InitializeBudgetItemLabelElement()
    {
        // Same one-time guard for the label span.
        if (_spnBudgetItemLabel == null)
        {
            // The literal "Budget Item" is shared by HelpText, Title and Text through one wrapper.
            StringValueWrapper textWrapper = new StringValueWrapper("Budget Item");
            _spnBudgetItemLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnBudgetItemLabel")
            {
                Controller = this,
                Id = "spnBudgetItemLabel",
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper
            };
            // Same format-wrapper handling as the placeholder span: values are flattened into
            // data-sentencevalues with empty keys.
            if (_spnBudgetItemLabel.Text is StringFormatValueWrapper)
            {
                var spnBudgetItemLabelStringValueWrappers = new System.Collections.Generic.List<object>();
                var spnBudgetItemLabelStringFormatValueWrapper = _spnBudgetItemLabel.Text as StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spnBudgetItemLabelStringValueWrapper in spnBudgetItemLabelStringFormatValueWrapper.Values)
                {
                    spnBudgetItemLabelStringValueWrappers.Add(new { ValueKey = string.Empty, Value = spnBudgetItemLabelStringValueWrapper.HasValue ? spnBudgetItemLabelStringValueWrapper.Value : string.Empty });
                }
				_spnBudgetItemLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnBudgetItemLabelStringValueWrappers);
			}
        }
    }

    /// <summary>
    /// Initializes the generated MVCViewTableCell element named 'fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow_tdCell1' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trBudgetItemRow.Budget Item.Cell1').
    /// </summary>
    public virtual void InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowCell1Element()
    {
        // The label cell's field must be assigned before its child initializer runs, because the
        // label's ParentElement reads this field during construction.
        if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1 == null)
        {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow_tdCell1",
                CssClass = "Label",
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // If the label was already built by an earlier call, the guard returns the existing
            // instance, whose ParentElement was captured at that earlier time.
            InitializeBudgetItemLabelElement();
            // The label is added after initialization so the field is non-null when it is
            // inserted.
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1.ChildElements.Add(_spnBudgetItemLabel);
        }
    }

    /// <summary>
    /// Initializes the generated MVCViewTableCell element named 'fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow_tdCell2' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trBudgetItemRow.Budget Item.Cell2').
    /// </summary>
    public virtual void InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowCell2Element()
    {
        // The value cell mirrors Cell1 but uses the Field CSS class and holds the budget item
        // value span instead of the label.
        if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2 == null)
        {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow_tdCell2",
                CssClass = "Field",
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The span initializer runs while this cell's field is already set, so the span can
            // capture this cell as its parent.
            InitializeBudgetItemSpanElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2.ChildElements.Add(_spnBudgetItemSpan);
        }
    }

    /// <summary>
    /// Initializes the generated MVCViewTableRow element named 'fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow' (in Designer, the full name of this element is 'Contract_Invoice.tblCommonData.trValueToPayRow.Value to pay @ Details of invoice (Ogranizations 1 and 2) Contract Details.fdsBuyerInformationFieldset.Fieldset.tblGenericContractInformation.trBudgetItemRow.Budget Item').
    /// </summary>
    public virtual void InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowElement()
    {
        // The row is built once; its cells are created only through this method on the first call.
        if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow == null)
        {
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentInvoice.Value.AssociatedBudgetItemId.IsVisible),
                ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation,
                Cells = new MVCViewTableCellCollection()
            };
            // The row field is assigned before the cell initializers run, so each cell captures
            // this row as its ParentElement.
            InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowCell1Element();
            // Cells are added in the order label, value, validation, which is their order in the
            // Cells collection.
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1);
            InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowCell2Element();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2);
            // The validation cell is created and added last, after the label and value cells.
            InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowValidationElement();
            _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdValidation);
        }
    }

			#endregion
    } //ContractInvoiceViewControllerGenerated
} //AlneDex.Mvc.Community.Tendering.Controllers.Generated
