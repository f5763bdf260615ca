/*
 * Builds part of a contract invoice view as a tree of view elements: spans, table rows, table
 * cells and a date-time box inside a supplier information fieldset. Each Initialize method creates
 * its element only while the backing field is null, then sets Controller, Id and ParentElement.
 * Container initializers assign their own field first, then call each child initializer and append
 * the child, so the children see a non-null parent and keep a fixed order. Value elements bind to
 * Model.CurrentInvoice through ValueNode lambdas, and an enabled model node is stamped with an
 * identifier naming its element.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Mvc.Helpers;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contract Invoice view controller implementation.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated :
        CommunityControllerBase<ContractInvoiceViewModel>
    {
        /// <summary>
        /// Initializes the view element '£spnAuthorizationCodeValue'.
        /// </summary>
        public virtual void InitializeAuthorizationCodeValueElement()
        {
            // The null guard means a second call does nothing, so Text and NodeId keep the values
            // taken from the model on the first call, even if the model changes later.
            if (_spnAuthorizationCodeValue == null)
            {
                // ValueNode is a lambda that reads the model whenever it is invoked, while Text
                // below is taken once, now; the parent cell field is read at this moment and is
                // null if that cell has not been built yet.
                this._spnAuthorizationCodeValue = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnAuthorizationCodeValue",
                    ValueNode = () => Model.CurrentInvoice.Value.AuthorizationCode,
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2,
                };
                // Text gets the authorization code only when both the invoice and its code have
                // values, so an invoice without a code renders an empty span instead of throwing.
                _spnAuthorizationCodeValue.Text = Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.AuthorizationCode.HasValue ? Model.CurrentInvoice.Value.AuthorizationCode : null;
                // A format wrapper carries separate values that are exposed to the page. For
                // example, values "A" and an unset value become [{__matchIndex: "", __value: "A"},
                // {__matchIndex: "", __value: ""}].
                if (_spnAuthorizationCodeValue.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentencewrapper = _spnAuthorizationCodeValue.Text as StringFormatValueWrapper;
                    foreach(var _sentencevalue in _sentencewrapper.Values)
                    {
                        // Unset values become empty strings rather than being skipped, so the list
                        // keeps one entry for each position in the wrapper.
                        _sentenceValues.Add(new {__matchIndex = string.Empty,__value = _sentencevalue.HasValue ? _sentencevalue.Value : string.Empty});
                    }
                    // The list is serialized through the helper for HTML attributes, so it can be
                    // placed in the data-sentencevalues attribute of the rendered span.
                    _spnAuthorizationCodeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The node is checked for null and IsEnabled before NodeId is written, so a
                // disabled or absent authorization code gets no identifier.
                if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.AuthorizationCode != null && Model.CurrentInvoice.Value.AuthorizationCode.IsEnabled)
                {
                    var __nodeid = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.AuthorizationCode);
                    // The identifier name equals the span Id, which links the model node to this
                    // element.
                    __nodeid.Name = "spnAuthorizationCodeValue";
                    Model.CurrentInvoice.Value.AuthorizationCode.NodeId = __nodeid;
                }
            }
        }
        /// <summary>
        /// Initializes the view element '£fdsSupplierInformationFieldset_tblGenericContractInformation_trAuthorizationCodeRow_tdValidation'.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationAuthorizationCodeRowValidationElement()
        {
            // This validation cell is created without children; it only carries the "Validation"
            // CSS class and its place in the row.
            if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdValidation == null)
            {
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdValidation = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trAuthorizationCodeRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow,
                };
            }
        }
        /// <summary>
        /// Initializes the view element '£trExpectedInvoiceIssueDateRow'.
        /// </summary>
        public virtual void InitializeExpectedInvoiceIssueDateRowElement()
        {
            if (_trExpectedInvoiceIssueDateRow == null)
            {
                // IsVisible wraps a delegate, so visibility is worked out each time it is read.
                // IsPaymentPlan null, without a value, or false hides the row, and so does a
                // hidden PaymentPlanValue; only true together with a visible PaymentPlanValue
                // shows it.
                this._trExpectedInvoiceIssueDateRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trExpectedInvoiceIssueDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentInvoice.Value.PaymentPlanValue.IsVisible && (Model.IsPaymentPlan != null && Model.IsPaymentPlan.HasValue && Model.IsPaymentPlan.Value.Value)),
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation,
                Cells = new MVCViewTableCellCollection(){},
                };
                // Each cell initializer runs after the row field is assigned, so each cell gets
                // this row as its parent; the label cell is added before the field cell, which
                // fixes their order.
                this.InitializeExpectedInvoiceIssueDateRowCell1Element();
_trExpectedInvoiceIssueDateRow.Cells.Add(_trExpectedInvoiceIssueDateRowTdCell1);
                this.InitializeExpectedInvoiceIssueDateRowCell2Element();
_trExpectedInvoiceIssueDateRow.Cells.Add(_trExpectedInvoiceIssueDateRowTdCell2);
            }
        }
        /// <summary>
        /// Initializes the view element '£trExpectedInvoiceIssueDateRow_tdCell1'.
        /// </summary>
        public virtual void InitializeExpectedInvoiceIssueDateRowCell1Element()
        {
            if(_trExpectedInvoiceIssueDateRowTdCell1 == null)
            {
                this._trExpectedInvoiceIssueDateRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trExpectedInvoiceIssueDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trExpectedInvoiceIssueDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
                // The label span is built and then added as the only child of the label cell.
                this.InitializeExpectedInvoiceIssueDateLabelElement();
_trExpectedInvoiceIssueDateRowTdCell1.ChildElements.Add(_spnExpectedInvoiceIssueDateLabel);
            }
        }
        /// <summary>
        /// Initializes the view element '£spnExpectedInvoiceIssueDateLabel'.
        /// </summary>
        public virtual void InitializeExpectedInvoiceIssueDateLabelElement()
        {
            if(_spnExpectedInvoiceIssueDateLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var __valuewrapper = new StringValueWrapper("Expected Issue Date");
                this._spnExpectedInvoiceIssueDateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnExpectedInvoiceIssueDateLabel")
                {
                    Controller = this,
                    Id = "spnExpectedInvoiceIssueDateLabel",
                    ParentElement = _trExpectedInvoiceIssueDateRowTdCell1,
                    HelpText = __valuewrapper,
                    Title = __valuewrapper,
                    Text = __valuewrapper,
                };
                // This repeats the sentence-value export used for the authorization code span and
                // adds the attribute only when the text is a format wrapper.
                if (_spnExpectedInvoiceIssueDateLabel.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentencewrapper = _spnExpectedInvoiceIssueDateLabel.Text as StringFormatValueWrapper;
                    foreach(var _sentencevalue in _sentencewrapper.Values)
                    {
                        _sentenceValues.Add(new {__matchIndex = string.Empty,__value = _sentencevalue.HasValue ? _sentencevalue.Value : string.Empty});
                    }
                    _spnExpectedInvoiceIssueDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the view element '£trExpectedInvoiceIssueDateRow_tdCell2'.
        /// </summary>
        public virtual void InitializeExpectedInvoiceIssueDateRowCell2Element()
        {
            // The field cell uses the "Field" CSS class and holds the date-time box as its single
            // child.
            if(_trExpectedInvoiceIssueDateRowTdCell2 == null)
            {
                this._trExpectedInvoiceIssueDateRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trExpectedInvoiceIssueDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trExpectedInvoiceIssueDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
                this.InitializeExpectedInvoiceIssueDateValueElement();
_trExpectedInvoiceIssueDateRowTdCell2.ChildElements.Add(_dtmbExpectedInvoiceIssueDateValue);
            }
        }
        /// <summary>
        /// Initializes the view element '£dtmbExpectedInvoiceIssueDateValue'.
        /// </summary>
        public virtual void InitializeExpectedInvoiceIssueDateValueElement()
        {
            if(_dtmbExpectedInvoiceIssueDateValue == null)
            {
                // The empty wrapper fills HelpText and Title only; the box shows its date Value,
                // not a Text.
                var __valuewrapper = new StringValueWrapper("");
                // The box is disabled, so it is read-only. Value is read from the model once, now,
                // while ValueNode is re-read through its lambda, and the date is shown in the long
                // date-time pattern.
                this._dtmbExpectedInvoiceIssueDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbExpectedInvoiceIssueDateValue")
                {
                    Controller = this,
                    Id = "dtmbExpectedInvoiceIssueDateValue",
                    Name = "dtmbExpectedInvoiceIssueDateValue",
                    ValueNode = () => Model.CurrentInvoice.Value.ExpectedInvoiceIssueDate,
                    IsEnabled = false,
                    ParentElement = _trExpectedInvoiceIssueDateRowTdCell2,
                    HelpText = __valuewrapper,
                    Title = __valuewrapper,
                    Value = Model.CurrentInvoice.Value.ExpectedInvoiceIssueDate,
                    Pattern = MVCViewDateBox.DatePattern.LongDateTime,
                };
                // Working-hours validation is decided once, when the element is created, by
                // passing the box and the model path string to ValidateWorkingHours; the boolean
                // result is wrapped and does not update later.
                _dtmbExpectedInvoiceIssueDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbExpectedInvoiceIssueDateValue, "Model_CurrentInvoice_ExpectedInvoiceIssueDate"));
                // An identifier is assigned only when the invoice exists and its expected issue
                // date node is present and enabled.
                if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.ExpectedInvoiceIssueDate != null && Model.CurrentInvoice.Value.ExpectedInvoiceIssueDate.IsEnabled)
                {
                    var __nodeid = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.ExpectedInvoiceIssueDate);
                    // Unlike the span, this name is the element Id with a "_txt" suffix, so the
                    // node is linked under that suffixed name rather than the bare Id.
                    __nodeid.Name = "dtmbExpectedInvoiceIssueDateValue_txt";
                    Model.CurrentInvoice.Value.ExpectedInvoiceIssueDate.NodeId = __nodeid;
                }
            }
        }
        /// <summary>
        /// Initializes the view element '£fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow'.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowElement()
        {
            if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow == null)
            {
                // This row sets no IsVisible, so it does not depend on the payment-plan flag that
                // controls the expected issue date row.
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation,
                Cells = new MVCViewTableCellCollection(){},
                };
                // The cells are built and appended in this order: label, field, then validation,
                // so the validation cell is always third.
                this.InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowCell1Element();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1);
                this.InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowCell2Element();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2);
                this.InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowValidationElement();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdValidation);
            }
        }
        /// <summary>
        /// Initializes the view element '£fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow_tdCell1'.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowCell1Element()
        {
            if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1 == null)
            {
                // The label cell is parented to the issue date row, whose field has been assigned
                // by the time the row initializer calls this method.
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
                // The issue date label span is created and added as the label cell's only child.
                this.InitializeIssueDateLabelElement();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1.ChildElements.Add(_spnIssueDateLabel);
            }
        }
        /// <summary>
        /// Initializes the view element '£spnIssueDateLabel'.
        /// </summary>
        public virtual void InitializeIssueDateLabelElement()
        {
            if(_spnIssueDateLabel == null)
            {
                // As with the expected issue date label, one wrapper supplies the help text, title
                // and visible text.
                var __valuewrapper = new StringValueWrapper("Issue Date");
                this._spnIssueDateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnIssueDateLabel")
                {
                    Controller = this,
                    Id = "spnIssueDateLabel",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1,
                    HelpText = __valuewrapper,
                    Title = __valuewrapper,
                    Text = __valuewrapper,
                };
                // Sentence values are exported to data-sentencevalues only when the label text is
                // a format wrapper.
                if (_spnIssueDateLabel.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentencewrapper = _spnIssueDateLabel.Text as StringFormatValueWrapper;
                    foreach(var _sentencevalue in _sentencewrapper.Values)
                    {
                        _sentenceValues.Add(new {__matchIndex = string.Empty,__value = _sentencevalue.HasValue ? _sentencevalue.Value : string.Empty});
                    }
                    _spnIssueDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the view element '£fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow_tdCell2'.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationIssueDateRowCell2Element()
        {
            // The field cell is built with an empty child collection so the value element can be
            // added right after creation.
            if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2 == null)
            {
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trIssueDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(){},
                };
                // InitializeIssueDateValueElement creates the issue date value element, which then
                // becomes the only child of this field cell.
                this.InitializeIssueDateValueElement();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2.ChildElements.Add(_dtmbIssueDateValue);
            }
        }
    }
}
