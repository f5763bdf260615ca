/*
 * Builds, on first request, the view elements for part of the supplier information fieldset: a
 * cell holding two status labels whose visibility follows Model.CUFEState, a validation cell, and
 * a payment plan row with a label cell and a read-only numeric box cell. Each Initialize method
 * creates its element only while the backing field is null, so repeated calls return the same
 * instance. A row initializer calls its cell initializers, and each cell calls its child
 * initializer, adding every result to the parent's collection. Because ParentElement is read from
 * a field at construction time, a parent must be initialized before its children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData;
using AlneDex.Mvc.Community.Tendering.Extensions;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller designed for all the View Operations.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel> {
        /// <summary>
        /// fdsSupplierInformationFieldset_tblGenericContractInformation
        /// </summary>

        /// <summary>
        /// trSupplierCUFECodeRow
        /// </summary>

        /// <summary>
        /// trSupplierCUFESubRow1_tdCell3
        /// </summary>

        /// <summary>
        /// lblSupplierCUFEStateNotValidLabel
        /// </summary>

        /// <summary>
        /// lblSupplierCUFEStateValidLabel
        /// </summary>

        /// <summary>
        /// trSupplierCUFECodeRow_tdCell3
        /// </summary>

        /// <summary>
        /// fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentPlanValueRow
        /// </summary>

        /// <summary>
        /// fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentPlanValueRow_tdCell1
        /// </summary>

        /// <summary>
        /// spnPaymentPlanValueLabel
        /// </summary>

        /// <summary>
        /// fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentPlanValueRow_tdCell2
        /// </summary>

        /// <summary>
        /// nbxPaymentPlanValue
        /// </summary>

public virtual void InitializeSupplierCUFEStateNotValidLabelElement() {
// The null check makes the method idempotent. Without it, a second call would build a new label
// that the parent cell's collection does not hold.
if ((_lblSupplierCUFEStateNotValidLabel == null)) {
// One wrapper instance is shared by HelpText, Title and Text, so all three show the same string.
StringValueWrapper tmpStringValueWrapper = new StringValueWrapper("Not validated");
// The IsVisible lambda reads Model each time it is evaluated, so visibility follows the model at
// render time rather than at construction. A null or unset CUFEState hides this label, and only a
// false state shows it.
_lblSupplierCUFEStateNotValidLabel = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSupplierCUFEStateNotValidLabel") {
Controller = this,
Id = "lblSupplierCUFEStateNotValidLabel",
IsVisible = new DelegateValueWrapper<bool?>(()=> (((Model.CUFEState != null) 
            && (Model.CUFEState.HasValue 
            && (Model.CUFEState.Value.Value == false))))),
CssClass = "RedText",
ParentElement = _trSupplierCUFESubRow1TdCell3,
HelpText = tmpStringValueWrapper,
Title = tmpStringValueWrapper,
Text = tmpStringValueWrapper,
};
// This branch runs only when Text is a StringFormatValueWrapper. Each of its values is then
// exposed to the client as a name/value pair.
if ((_lblSupplierCUFEStateNotValidLabel.Text is StringFormatValueWrapper)) {
List<object> sentenceValues = new List<object>();
StringFormatValueWrapper sentenceValueWrapper = _lblSupplierCUFEStateNotValidLabel.Text as StringFormatValueWrapper;
foreach (IValueWrapper<string> item in sentenceValueWrapper.Values) {
// Name is always empty, and a value that has nothing set becomes an empty string, so the
// serialized list keeps one entry per value in order.
sentenceValues.Add(new { Name = "", Value = (item.HasValue ? item.Value : string.Empty) });
}
// JsonHelper encodes the list so it can sit inside an HTML attribute value.
_lblSupplierCUFEStateNotValidLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// AddAttributes takes wrapped keys and values, unlike the plain string key used for Attributes
// above.
_lblSupplierCUFEStateNotValidLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align: left");
}
}
/// <summary>
/// Mirrors the not-validated label, with its own field, text and style.
/// </summary>
public virtual void InitializeSupplierCUFEStateValidLabelElement() {
// The label shares parent cell _trSupplierCUFESubRow1TdCell3 with the not-validated label. Their
// visibility tests are exclusive: true shows this one, false shows the other, and a missing state
// shows neither.
if ((_lblSupplierCUFEStateValidLabel == null)) {
StringValueWrapper tmpStringValueWrapper = new StringValueWrapper("Invoice validated");
_lblSupplierCUFEStateValidLabel = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSupplierCUFEStateValidLabel") {
Controller = this,
Id = "lblSupplierCUFEStateValidLabel",
IsVisible = new DelegateValueWrapper<bool?>(()=> (((Model.CUFEState != null) 
            && (Model.CUFEState.HasValue 
            && (Model.CUFEState.Value.Value == true))))),
ParentElement = _trSupplierCUFESubRow1TdCell3,
HelpText = tmpStringValueWrapper,
Title = tmpStringValueWrapper,
Text = tmpStringValueWrapper,
};
if ((_lblSupplierCUFEStateValidLabel.Text is StringFormatValueWrapper)) {
List<object> sentenceValues = new List<object>();
StringFormatValueWrapper sentenceValueWrapper = _lblSupplierCUFEStateValidLabel.Text as StringFormatValueWrapper;
foreach (IValueWrapper<string> item in sentenceValueWrapper.Values) {
sentenceValues.Add(new { Name = "", Value = (item.HasValue ? item.Value : string.Empty) });
}
_lblSupplierCUFEStateValidLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// Colour comes from an inline style here, while the not-validated label uses the RedText CSS
// class.
_lblSupplierCUFEStateValidLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align: left;color: #6eab27;");
}
}
/// <summary>
/// Creates the Validation cell of the code row. It has no child elements and is attached only
/// through ParentElement.
/// </summary>
public virtual void InitializeSupplierCUFECodeRowCell3Element() {
if ((_trSupplierCUFECodeRowTdCell3 == null)) {
_trSupplierCUFECodeRowTdCell3 = new MVCViewTableCell() {
Controller = this,
Id = "trSupplierCUFECodeRow_tdCell3",
CssClass = "Validation",
ParentElement = _trSupplierCUFECodeRow,
};
// The inline width of 0% is set through AddAttributes after construction.
_trSupplierCUFECodeRowTdCell3.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:0%");
}
}
/// <summary>
/// Builds the payment plan row together with its two cells.
/// </summary>
public virtual void InitializeSupplierInformationFieldsetGenericContractInformationPaymentPlanValueRowElement() {
if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow == null)) {
// The row is visible only when the PaymentPlanValue node reports itself visible and IsPaymentPlan
// holds true. A null or unset IsPaymentPlan hides the row.
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow = new MVCViewTableRow() {
Controller = this,
Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentPlanValueRow",
IsVisible = new DelegateValueWrapper<bool?>(()=> (((Model.CurrentInvoice.Value.PaymentPlanValue.IsVisible)) 
            && ((Model.IsPaymentPlan != null) 
            && (Model.IsPaymentPlan.HasValue 
            && (Model.IsPaymentPlan.Value.Value == true))))),
ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation,
};
// The collection must exist before the cell initializers run, because their results are added to
// it right after.
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow.Cells = new MVCViewTableCellCollection();
// The cell is initialized first so that its field is non-null when it is added on the next line.
// The same order holds for the second cell.
InitializeSupplierInformationFieldsetGenericContractInformationPaymentPlanValueRowCell1Element();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1);
InitializeSupplierInformationFieldsetGenericContractInformationPaymentPlanValueRowCell2Element();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2);
}
}
/// <summary>
/// Creates the label cell and the span inside it.
/// </summary>
public virtual void InitializeSupplierInformationFieldsetGenericContractInformationPaymentPlanValueRowCell1Element() {
if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1 == null)) {
// The row field must already be set here, since ParentElement copies it now.
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1 = new MVCViewTableCell() {
Controller = this,
Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentPlanValueRow_tdCell1",
CssClass = "Label",
ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow,
};
// The collection is created before InitializePaymentPlanValueLabelElement runs, so the span can be
// added to it.
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializePaymentPlanValueLabelElement();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1.ChildElements.Add(_spnPaymentPlanValueLabel);
}
}
/// <summary>
/// Creates the span that labels the payment plan field. The same text serves as help, title and
/// display text.
/// </summary>
public virtual void InitializePaymentPlanValueLabelElement() {
if ((_spnPaymentPlanValueLabel == null)) {
StringValueWrapper tmpStringValueWrapper = new StringValueWrapper("% of Payment");
_spnPaymentPlanValueLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnPaymentPlanValueLabel") {
Controller = this,
Id = "spnPaymentPlanValueLabel",
ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1,
HelpText = tmpStringValueWrapper,
Title = tmpStringValueWrapper,
Text = tmpStringValueWrapper,
};
// Same sentence-value serialization as the labels, applied only when Text is a
// StringFormatValueWrapper.
if ((_spnPaymentPlanValueLabel.Text is StringFormatValueWrapper)) {
List<object> sentenceValues = new List<object>();
StringFormatValueWrapper sentenceValueWrapper = _spnPaymentPlanValueLabel.Text as StringFormatValueWrapper;
foreach (IValueWrapper<string> item in sentenceValueWrapper.Values) {
sentenceValues.Add(new { Name = "", Value = (item.HasValue ? item.Value : string.Empty) });
}
_spnPaymentPlanValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
}
}
/// <summary>
/// Creates the field cell and the numeric box inside it.
/// </summary>
public virtual void InitializeSupplierInformationFieldsetGenericContractInformationPaymentPlanValueRowCell2Element() {
if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2 == null)) {
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2 = new MVCViewTableCell() {
Controller = this,
Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentPlanValueRow_tdCell2",
CssClass = "Field",
ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow,
};
// The collection is ready before the box is created and added.
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializePaymentPlanValueElement();
_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2.ChildElements.Add(_nbxPaymentPlanValue);
}
}
/// <summary>
/// Creates the numeric box bound to Model.CurrentInvoice.Value.PaymentPlanValue. The box is always
/// created disabled, whatever the node's own IsEnabled says.
/// </summary>
public virtual void InitializePaymentPlanValueElement() {
if ((_nbxPaymentPlanValue == null)) {
// The empty wrapper is used for HelpText and Title only. Text is not set on this box.
StringValueWrapper tmpStringValueWrapper = new StringValueWrapper("");
_nbxPaymentPlanValue = new MvcViewNumericBox("Community.Tendering.ContractInvoiceView.nbxPaymentPlanValue") {
Controller = this,
Id = "nbxPaymentPlanValue",
Name = "nbxPaymentPlanValue",
ValueNode = (() => {
// The lambda looks up the node each time it is invoked, so the box follows whichever
// CurrentInvoice the model holds at that point.
return ((INode)(Model.CurrentInvoice.Value.PaymentPlanValue));
}),
IsEnabled = false,
ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2,
HelpText = tmpStringValueWrapper,
Title = tmpStringValueWrapper,
};
// Sets the numeric mask after construction, next to the value and limits.
_nbxPaymentPlanValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.P2EN;
// Value takes the node itself, not a number read from it.
_nbxPaymentPlanValue.Value = Model.CurrentInvoice.Value.PaymentPlanValue;
// The bound is copied only when the node exists and its MinValue is set. Otherwise the box keeps
// its own default.
if (((Model.CurrentInvoice.Value.PaymentPlanValue != null) 
            && ((Model.CurrentInvoice.Value.PaymentPlanValue.MinValue != null) 
            && (Model.CurrentInvoice.Value.PaymentPlanValue.MinValue.HasValue)))) {
_nbxPaymentPlanValue.MinValue = Model.CurrentInvoice.Value.PaymentPlanValue.MinValue;
}
// Same rule as for MinValue, applied to MaxValue.
if (((Model.CurrentInvoice.Value.PaymentPlanValue != null) 
            && ((Model.CurrentInvoice.Value.PaymentPlanValue.MaxValue != null) 
            && (Model.CurrentInvoice.Value.PaymentPlanValue.MaxValue.HasValue)))) {
_nbxPaymentPlanValue.MaxValue = Model.CurrentInvoice.Value.PaymentPlanValue.MaxValue;
}
// A node identifier is attached only when an invoice is present, the node exists and the node is
// enabled.
if ((Model.CurrentInvoice.HasValue 
            && (!(System.Object.ReferenceEquals(Model.CurrentInvoice.Value.PaymentPlanValue, null)) 
            && Model.CurrentInvoice.Value.PaymentPlanValue.IsEnabled))) {
// The identifier wraps the same node the box is bound to.
MVCViewElementNodeIdentifier _nbxPaymentPlanValueNodeId = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.PaymentPlanValue);
// The name matches the box's Name, "nbxPaymentPlanValue", so the node's NodeId carries the same
// name as the box's field.
_nbxPaymentPlanValueNodeId.Name = "nbxPaymentPlanValue";
Model.CurrentInvoice.Value.PaymentPlanValue.NodeId = _nbxPaymentPlanValueNodeId;
}
}
}
}
}
