/*
 * Builds, on demand, part of a contract invoice form's view element tree: the value cell of the
 * expected-total-value row, and the net-value row with its label and value cells. Each Initialize
 * method creates its element only while the backing field is null. It sets Controller, Id and
 * ParentElement, then runs its children's initializers and adds their fields to its own
 * collection, so a second call reuses the existing element. The currency box reads
 * Model.CurrentInvoice.Value for its value, limits, decimals and currency code, and writes a node
 * identifier back onto the model property.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Filters;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel> {

    public virtual void InitializeSupplierInformationFieldsetGenericContractInformationExpectedTotalValueRowCell2Element() {
        // The null guard makes repeated calls harmless: once the cell exists, neither it nor its
        // child box is rebuilt.
        if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2 == null) {
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2 = new MVCViewTableCell(null) {
                Controller = this,
                Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trExpectedTotalValueRow_tdCell2",
                CssClass = "Field",
                ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow,
            };
            // The collection must exist before the child is added, because the cell is created
            // with no children.
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The child is built only after this cell's field is assigned, so the box's
            // ParentElement points at this cell rather than at null.
            InitializeExpectedTotalValueBoxElement();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2.ChildElements.Add(_cbxExpectedTotalValueBox);
        }
    }

    public virtual void InitializeExpectedTotalValueBoxElement() {
        if (_cbxExpectedTotalValueBox == null) {
            // One wrapper holding an empty string is shared by HelpText and Title, so both start
            // empty.
            var strValueWrapper0 = new StringValueWrapper("");
            // The box is created with IsEnabled false. Its resource key, Id and Name all end in
            // the same element name.
            _cbxExpectedTotalValueBox = new MvcViewCurrencyBox(@"Community.Tendering.ContractInvoiceView.cbxExpectedTotalValueBox") {
                Controller = this,
                Id = @"cbxExpectedTotalValueBox",
                Name = @"cbxExpectedTotalValueBox",
                ValueNode = () =>
                {
                    // The lambda reads the model each time it is invoked, unlike the one-time
                    // Value assignment after the initializer.
                    return Model.CurrentInvoice.Value.ExpectedTotalValue;
                },
                IsEnabled = false,
                ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2,
                HelpText = strValueWrapper0,
                Title = strValueWrapper0,
            };

            // The value is copied once, at construction. The min and max limits that follow are
            // copied only when the property, the limit and its HasValue all hold. A property
            // without limits leaves the box's MinValue and MaxValue as they were.
            _cbxExpectedTotalValueBox.Value = Model.CurrentInvoice.Value.ExpectedTotalValue;
            // [BR] Strategy=(MinValueFromPropertyMetadata) Filters=(TypeAttributeMinValue) Targets=(Model.CurrentInvoice.Value.ExpectedTotalValue) Parameters=[] Priorities=(1,2)
            if (Model.CurrentInvoice.Value.ExpectedTotalValue != null && Model.CurrentInvoice.Value.ExpectedTotalValue.MinValue != null && Model.CurrentInvoice.Value.ExpectedTotalValue.MinValue.HasValue) { _cbxExpectedTotalValueBox.MinValue = Model.CurrentInvoice.Value.ExpectedTotalValue.MinValue; }
            // [BR] Strategy=(MaxValueFromPropertyMetadata) Filters=(TypeAttributeMaxValue) Targets=(Model.CurrentInvoice.Value.ExpectedTotalValue) Parameters=[] Priorities=(1,2)
            if (Model.CurrentInvoice.Value.ExpectedTotalValue != null && Model.CurrentInvoice.Value.ExpectedTotalValue.MaxValue != null && Model.CurrentInvoice.Value.ExpectedTotalValue.MaxValue.HasValue) { _cbxExpectedTotalValueBox.MaxValue = Model.CurrentInvoice.Value.ExpectedTotalValue.MaxValue; }

            // [BR] Name=(BR_Decimals) Strategy=(DecimalAttributeValueFromPropertyMetadata) Filters=(TypeAttributeDecimalPlaces) Targets=(DecimalPlaces) Parameters=[] Priorities=(1,0)
            _cbxExpectedTotalValueBox.DecimalDigits = Model.DecimalPlaces;
            // [BR] Name=(BR_InitializeCurrencyCodeFromPropertyMetadata) Strategy=(CurrencyCodeAttributeValueFromPropertyMetadata) Filters=(TypeAttributeCurrencyCode) Targets=(Model.CurrentInvoice.Value.ContractCurrencyCode) Parameters=[] Priorities=(1,0)
            _cbxExpectedTotalValueBox.CurrencyCode = Model.CurrentInvoice.Value.ContractCurrencyCode;
            // [BR] Name=(BR_CopyingModelNodeIdentifier) Strategy=(CopyModelNodeIdentifierPath) Filters=(TypeElementNodeId,TypeElementModelCopyIdentifierPath) Targets=(Model.CurrentInvoice.Value.ExpectedTotalValue) Parameters=[] Priorities=(1,0)
            if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.ExpectedTotalValue != null && Model.CurrentInvoice.Value.ExpectedTotalValue.IsEnabled) {
                // This runs only when CurrentInvoice HasValue, the property is non-null and its
                // IsEnabled is true. The identifier takes the box's Name, which ties the model
                // property to this element.
                var nodeId1 = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.ExpectedTotalValue) { Name = @"cbxExpectedTotalValueBox" };
                // This writes into the model, not the view, so building the box changes the model.
                // When the property's IsEnabled is false, nothing is assigned here and any NodeId
                // it already had stays.
                Model.CurrentInvoice.Value.ExpectedTotalValue.NodeId = nodeId1;
            }
        }
    }

    /// <summary>
    /// Builds the net-value row once. Its cells are added as label, field, then validation cell,
    /// and that order of Adds is their order in the row.
    /// </summary>
    public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowElement() {
        if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow == null) {
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow = new MVCViewTableRow(null) {
                Controller = this,
                Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trNetValueRow",
                ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformation,
            };
            // The row starts with no cell collection, so it is created here before any Add.
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow.Cells = new MVCViewTableCellCollection();

            // Each cell initializer runs before its field is added. The label and field
            // initializers here assign their fields when those are null, so what gets added is the
            // built cell.
            InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowCell1Element();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow.Cells.Add(this._fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1);

            InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowCell2Element();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow.Cells.Add(this._fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2);

            // The validation cell is added last, after the label and the field.
            InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowValidationElement();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow.Cells.Add(this._fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdValidation);
        }
    }

    /// <summary>
    /// The label cell carries the "Label" CSS class and holds only the net value span.
    /// </summary>
    public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowCell1Element() {
        if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1 == null) {
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trNetValueRow_tdCell1",
                CssClass = "Label",
                ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow,
            };
            // The children collection is created before the span is built and added.
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeNetValueLabelElement();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1.ChildElements.Add(_spnNetValueLabel);
        }
    }

    /// <summary>
    /// Creates the span once. The null guard keeps a later call from rebuilding it or recomputing
    /// its attributes.
    /// </summary>
    public virtual void InitializeNetValueLabelElement() {
        if (_spnNetValueLabel == null) {
            // One wrapper serves as HelpText, Title and Text, so all three read "Net Value".
            var strValueWrapper0 = new StringValueWrapper("Net Value");
            _spnNetValueLabel = new MVCViewSpan(@"Community.Tendering.ContractInvoiceView.spnNetValueLabel") {
                Controller = this,
                Id = @"spnNetValueLabel",
                ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1,
                HelpText = strValueWrapper0,
                Title = strValueWrapper0,
                Text = strValueWrapper0,
            };
            // [BR] Name=(BR_LabelSentencesAttributes) Strategy=(LabelSentencesAttributeValue) Filters=(TypeAttributeValueForTextLabel,TypeAttributeLabelPartData) Targets=(spnNetValueLabel) Parameters=[] Priorities=(1,0)
            if (_spnNetValueLabel.Text is StringFormatValueWrapper) {
                // This branch runs only when Text is a StringFormatValueWrapper. It makes one
                // entry per wrapped value, each with an empty prefix. Values lacking HasValue
                // become empty strings: values ("Net", none) yield entries with SentenceValue
                // "Net" and "".
                var labelParts2 = new List<object>();
                var textValueItem2 = _spnNetValueLabel.Text as StringFormatValueWrapper;
                foreach (var sentenceWrapper2 in textValueItem2.Values) {
                    labelParts2.Add(new { SentencePrefix = string.Empty, SentenceValue = sentenceWrapper2.HasValue ? sentenceWrapper2.Value : string.Empty });
                }

                // The entry list is serialized into the data-sentencevalues attribute. An empty
                // Values list still produces the attribute, holding a serialized empty list.
                _spnNetValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelParts2);
            }
        }
    }

    /// <summary>
    /// The field cell carries the "Field" CSS class and gets three children: the currency box, the
    /// empty-value span and the description span, in the order of the Adds.
    /// </summary>
    public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowCell2Element() {
        if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2 == null) {
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2 = new MVCViewTableCell(null) {
                Controller = this,
                Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trNetValueRow_tdCell2",
                CssClass = "Field",
                ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow,
            };
            // The children collection must exist before the three Adds.
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeNetValueBoxElement();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2.ChildElements.Add(_cbxNetValueBox);
            // Each Add follows its own initializer, so every child is built and parented to this
            // cell before it joins the collection.
            InitializeNetValueEmptyElement();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2.ChildElements.Add(_spnNetValueEmpty);
            InitializeNetValueDescriptionLabelElement();
            _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2.ChildElements.Add(_spnNetValueDescriptionLabel);
        }
    }
    }
}
