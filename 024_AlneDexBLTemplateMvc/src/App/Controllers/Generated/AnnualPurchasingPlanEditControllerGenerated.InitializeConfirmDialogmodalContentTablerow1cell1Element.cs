/*
 * Builds the body cell and the two buttons of a remove-confirmation modal on the annual purchasing
 * plan edit controller. The cell initializer creates the cell, stores it in its field, then calls
 * each child initializer in turn and appends the result, giving a fixed order: top label, break,
 * middle label, two breaks, bottom label. Every initializer is lazy: it builds its element only
 * while the backing field is null and then registers it by name through AddViewElementInstance.
 * The top label shows Model.CurrentRemoveItemDescription, while the middle and bottom labels and
 * both buttons use fixed text. Confirm posts back to ConfirmRemoveAquisionNeed and then closes the
 * dialog; Cancel only closes it.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Meta;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {

public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {

public virtual void InitializeConfirmDialogmodalContentTablerow1cell1Element() {
// The null guard makes repeated calls do nothing, so the child list is not rebuilt and no element
// is registered twice under the same name.
if(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1 == null) {
var item = new MVCViewTableCell();
item.Controller = this;
item.Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1";
item.CssClass = "bWarning";
// This reads the row field as it is now, so it is null if the row has not been initialized before
// this cell.
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1;
// The cell must be stored in its field before the child initializers run, because each child
// copies this field into its ParentElement. A child that was already initialized earlier is
// skipped by its own guard and keeps whatever parent value it captured then.
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1 = item;
// Children are appended in call order, and that order is the order of the collection.
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
this.InitializeValidationDialoglblTopElement();
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblValidationDialoglblTop);
this.InitializeConfirmDialogmodalContentTablerow1cell1BL1Element();
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1);
this.InitializeValidationDialoglblMiddleElement();
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblValidationDialoglblMiddle);
this.InitializeConfirmDialogmodalContentTablerow1cell1BL3Element();
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3);
this.InitializeConfirmDialogmodalContentTablerow1cell1BL4Element();
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4);
this.InitializeValidationDialoglblBottomElement();
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblValidationDialoglblBottom);
base.AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1);
}
}
public virtual void InitializeValidationDialoglblTopElement() {
if(_lblValidationDialoglblTop == null) {
var item = new MVCViewLabel();
item.Controller = this;
item.Id = "lblValidationDialoglblTop";
// ValueNode is a delegate, so it reads the model property each time it is invoked rather than once
// here.
item.ValueNode = () => { return this.Model.CurrentRemoveItemDescription; };
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
_lblValidationDialoglblTop = item;
// Text is the model's wrapper itself when it reports HasValue, otherwise null, which leaves the
// label with no text.
_lblValidationDialoglblTop.Text = this.Model.CurrentRemoveItemDescription.HasValue ? this.Model.CurrentRemoveItemDescription : null;
// Runs only when the text is a StringFormatValueWrapper. Each format value becomes one entry with
// an empty placeholder, and a value without HasValue becomes an empty string. For example, values
// "A" and an empty wrapper produce two entries with values "A" and "".
if (_lblValidationDialoglblTop.Text is StringFormatValueWrapper) {
var sentenceValues = new System.Collections.Generic.List<object>();
var textWrapper = _lblValidationDialoglblTop.Text as StringFormatValueWrapper;
foreach(var valueWrapper in textWrapper.Values) {
sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
}
// The entry list is serialized for an HTML attribute and stored as data-sentencevalues on the
// label.
_lblValidationDialoglblTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// A node identifier is attached only when the description exists and is enabled. Its name matches
// the label Id, which ties the model value to this label.
if(this.Model.CurrentRemoveItemDescription != null && this.Model.CurrentRemoveItemDescription.IsEnabled) {
var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRemoveItemDescription);
nodeId.Name = "lblValidationDialoglblTop";
this.Model.CurrentRemoveItemDescription.NodeId = nodeId;
}
base.AddViewElementInstance("ValidationDialoglblTop", _lblValidationDialoglblTop);
}
}
/// <summary>
/// Line break elements carry no text. Each one differs only in Id and registration name, and each
/// is parented to the cell.
/// </summary>
public virtual void InitializeConfirmDialogmodalContentTablerow1cell1BL1Element() {
if(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1 == null) {
var item = new MVCViewBreakline();
item.Controller = this;
item.Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1_brkBL1";
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1 = item;
base.AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1BL1", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1);
}
}
public virtual void InitializeValidationDialoglblMiddleElement() {
if(_lblValidationDialoglblMiddle == null) {
// One wrapper instance is shared by HelpText, Title and Text, so all three show the same fixed
// sentence.
var temp_This_is_a_non_reversible_action_ = new StringValueWrapper("This is a non-reversible action.");
var item = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblValidationDialoglblMiddle");
item.Controller = this;
item.Id = "lblValidationDialoglblMiddle";
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
item.HelpText = temp_This_is_a_non_reversible_action_;
item.Title = temp_This_is_a_non_reversible_action_;
item.Text = temp_This_is_a_non_reversible_action_;
_lblValidationDialoglblMiddle = item;
// Same format-value handling as the top label. It applies only if this literal wrapper is a
// StringFormatValueWrapper.
if (_lblValidationDialoglblMiddle.Text is StringFormatValueWrapper) {
var sentenceValues = new System.Collections.Generic.List<object>();
var textWrapper = _lblValidationDialoglblMiddle.Text as StringFormatValueWrapper;
foreach(var valueWrapper in textWrapper.Values) {
sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
}
_lblValidationDialoglblMiddle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
base.AddViewElementInstance("ValidationDialoglblMiddle", _lblValidationDialoglblMiddle);
}
}
public virtual void InitializeConfirmDialogmodalContentTablerow1cell1BL3Element() {
if(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3 == null) {
var item = new MVCViewBreakline();
item.Controller = this;
item.Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1_brkBL3";
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3 = item;
base.AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1BL3", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3);
}
}
public virtual void InitializeConfirmDialogmodalContentTablerow1cell1BL4Element() {
if(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4 == null) {
var item = new MVCViewBreakline();
item.Controller = this;
item.Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1_brkBL4";
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4 = item;
base.AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1BL4", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4);
}
}
/// <summary>
/// The bottom label follows the middle label's pattern with its own fixed question text and
/// resource-style key.
/// </summary>
public virtual void InitializeValidationDialoglblBottomElement() {
if(_lblValidationDialoglblBottom == null) {
var temp_Do_you_want_to_proceed_ = new StringValueWrapper("Do you want to proceed?");
var item = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblValidationDialoglblBottom");
item.Controller = this;
item.Id = "lblValidationDialoglblBottom";
item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1;
item.HelpText = temp_Do_you_want_to_proceed_;
item.Title = temp_Do_you_want_to_proceed_;
item.Text = temp_Do_you_want_to_proceed_;
_lblValidationDialoglblBottom = item;
if (_lblValidationDialoglblBottom.Text is StringFormatValueWrapper) {
var sentenceValues = new System.Collections.Generic.List<object>();
var textWrapper = _lblValidationDialoglblBottom.Text as StringFormatValueWrapper;
foreach(var valueWrapper in textWrapper.Values) {
sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
}
_lblValidationDialoglblBottom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
base.AddViewElementInstance("ValidationDialoglblBottom", _lblValidationDialoglblBottom);
}
}
/// <summary>
/// The Cancel button is parented to the dialog box, not to the content cell, so it sits outside the
/// table.
/// </summary>
public virtual void InitializeConfirmCancelDialogModalElement() {
if(_btnConfirmCancelDialogModal == null) {
var temp_Cancel = new StringValueWrapper("Cancel");
var item = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnConfirmCancelDialogModal");
item.Controller = this;
item.Id = "btnConfirmCancelDialogModal";
item.CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter";
item.ParentElement = _mdboxConfirmDialog;
item.HelpText = temp_Cancel;
item.Title = temp_Cancel;
item.Text = temp_Cancel;
_btnConfirmCancelDialogModal = item;
// Same data-sentencevalues construction as the labels, here applied to the button caption.
if (_btnConfirmCancelDialogModal.Text is StringFormatValueWrapper) {
var sentenceValues = new System.Collections.Generic.List<object>();
var textWrapper = _btnConfirmCancelDialogModal.Text as StringFormatValueWrapper;
foreach(var valueWrapper in textWrapper.Values) {
sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
}
_btnConfirmCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// Cancel has only a client-side trigger, and passing the element itself as the first argument
// tells CloseModalDialog which element was clicked. Nothing is posted to the server.
_btnConfirmCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
base.AddViewElementInstance("ConfirmCancelDialogModal", _btnConfirmCancelDialogModal);
}
}
/// <summary>
/// The Confirm button sits beside Cancel under the dialog box and is the only element here that
/// reaches a server action.
/// </summary>
public virtual void InitializeConfirmConfirmDialogModalElement() {
if(_btnConfirmConfirmDialogModal == null) {
var temp_Confirm = new StringValueWrapper("Confirm");
var item = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnConfirmConfirmDialogModal");
item.Controller = this;
item.Id = "btnConfirmConfirmDialogModal";
item.CssClass = "ModalDialogBlueButton TextAlignCenter";
item.ParentElement = _mdboxConfirmDialog;
item.HelpText = temp_Confirm;
item.Title = temp_Confirm;
item.Text = temp_Confirm;
_btnConfirmConfirmDialogModal = item;
if (_btnConfirmConfirmDialogModal.Text is StringFormatValueWrapper) {
var sentenceValues = new System.Collections.Generic.List<object>();
var textWrapper = _btnConfirmConfirmDialogModal.Text as StringFormatValueWrapper;
foreach(var valueWrapper in textWrapper.Values) {
sentenceValues.Add(new { placeholder = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
}
_btnConfirmConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// The postback goes by Ajax to ConfirmRemoveAquisionNeed on this controller's area and controller.
// The form is submitted and blocked while the request runs, because BypassFormSubmit is false and
// BlockForm is true.
_btnConfirmConfirmDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName=this.AreaName, ControllerName=this.ControllerName, BypassFormSubmit=false,ActionName="ConfirmRemoveAquisionNeed", UseAjax=true, BlockForm=true});
// The close trigger is added after the postback trigger, so it follows the postback in the OnClick
// list.
_btnConfirmConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
// The button is passed with its fully qualified action key,
// AnnualPurchasingPlanEdit.ConfirmRemoveAquisionNeed, so the base class can apply that action's
// service configuration before registration.
base.GetServiceActionConfiguration(new string[]{"AnnualPurchasingPlanEdit.ConfirmRemoveAquisionNeed"},_btnConfirmConfirmDialogModal);
// Registration happens last, after all triggers and configuration have been applied to the button.
base.AddViewElementInstance("ConfirmConfirmDialogModal", _btnConfirmConfirmDialogModal);
}
}
}
}
