/*
 * Builds, on demand, part of the contract notice view's element tree: the label, field and
 * validation cells of the documents type class row, and a conditionally shown row holding a
 * fieldset with a form table of compliance rows. Each initializer creates its element only while
 * its backing field is null, sets Id, CSS class and parent, then calls its children's initializers
 * and adds them to its collection, so calling a parent builds its whole subtree once.
 * ParentElement takes whatever the parent field holds at call time, so building top-down keeps it
 * set. Field text and row visibility come from Model.CurrentNotice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Contracts;
using Newtonsoft.Json;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// Generated class that needs to be overriden if you want to change some of its particularities
/// </summary>
public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{
public virtual void InitializeDocumentsTypeClassLabelCellElement()
{
// The null guard makes repeated calls do nothing, so the label is never added to the cell twice.
if (this._tdDocumentsTypeClassLabelCell == null) 
 {
this._tdDocumentsTypeClassLabelCell = new MVCViewTableCell(null
){Controller = this
,Id = "tdDocumentsTypeClassLabelCell"
,CssClass = "Label"
,ParentElement = this._trDocumentsTypeClassRow
,ChildElements = new MVCViewElementCollection<MVCViewElement>()};
// The cell field is assigned before this call because the label's ParentElement reads it; calling
// this first would leave the label's parent null.
InitializeDocumentsTypeClassLabelElement();
_tdDocumentsTypeClassLabelCell.ChildElements.Add(_lblDocumentsTypeClassLabel);
}
}
public virtual void InitializeDocumentsTypeClassLabelElement()
{
if (this._lblDocumentsTypeClassLabel == null) 
 {
// One wrapper instance is shared by HelpText, Title and Text, so all three show the same string.
StringValueWrapper title152668190 = new StringValueWrapper("Documents Type Class:");
// AssociatedElementId matches the Id given to the span in
// InitializeDocumentsTypeClassFieldElement, linking this label to that field.
this._lblDocumentsTypeClassLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDocumentsTypeClassLabel"){Controller = this
,Id = "lblDocumentsTypeClassLabel"
,ParentElement = this._tdDocumentsTypeClassLabelCell
,HelpText = title152668190,Title = title152668190,Text = title152668190
,AssociatedElementId = "spnDocumentsTypeClassField"
};
// Only formatted text needs its values exposed to the client; other wrappers skip this block.
if (this._lblDocumentsTypeClassLabel.Text is StringFormatValueWrapper)
{
List<object> sentenceValues = new List<object>();
var sentenceValueWrapper = (this._lblDocumentsTypeClassLabel.Text as StringFormatValueWrapper);
foreach (var valueName in sentenceValueWrapper.Values)
{
// Each format value becomes an entry with an empty Name; for example, values "A" and one without a
// value give [{Name:"",Value:"A"},{Name:"",Value:""}].
sentenceValues.Add(new { Name = string.Empty, Value = valueName.HasValue ? valueName.Value : string.Empty } );
}
// The serialized list is written into the data-sentencevalues attribute, replacing any earlier
// value under that key.
this._lblDocumentsTypeClassLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
}
}
public virtual void InitializeDocumentsTypeClassFieldCellElement()
{
if (this._tdDocumentsTypeClassFieldCell == null) 
 {
this._tdDocumentsTypeClassFieldCell = new MVCViewTableCell(null
){Controller = this
,Id = "tdDocumentsTypeClassFieldCell"
,CssClass = "Field"
,ParentElement = this._trDocumentsTypeClassRow
,ChildElements = new MVCViewElementCollection<MVCViewElement>()};
// As with the label cell, the span reads _tdDocumentsTypeClassFieldCell as its parent, so the cell
// must be assigned first.
InitializeDocumentsTypeClassFieldElement();
_tdDocumentsTypeClassFieldCell.ChildElements.Add(_spnDocumentsTypeClassField);
}
}
public virtual void InitializeDocumentsTypeClassFieldElement()
{
if (this._spnDocumentsTypeClassField == null) 
 {
this._spnDocumentsTypeClassField = new MVCViewSpan(null
){Controller = this
,Id = "spnDocumentsTypeClassField"
,CssClass = "Field"
,InvisibleCssClass = "Field"
,ParentElement = this._tdDocumentsTypeClassFieldCell};
// Both HasValue checks guard the reads: with no current notice, or a notice without
// DocumentsTypeClass, Text becomes null instead of reading an empty value.
_spnDocumentsTypeClassField.Text = this.Model.CurrentNotice.HasValue && 
 this.Model.CurrentNotice.Value.DocumentsTypeClass.HasValue ?  this.Model.CurrentNotice.Value.DocumentsTypeClass: null;
// Same treatment as the label: formatted field text has its values serialized into
// data-sentencevalues.
if (this._spnDocumentsTypeClassField.Text is StringFormatValueWrapper)
{
List<object> sentenceValues = new List<object>();
var sentenceValueWrapper = (this._spnDocumentsTypeClassField.Text as StringFormatValueWrapper);
foreach (var valueName in sentenceValueWrapper.Values)
{
sentenceValues.Add(new { Name = string.Empty, Value = valueName.HasValue ? valueName.Value : string.Empty } );
}
this._spnDocumentsTypeClassField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
}
}
public virtual void InitializeDocumentsTypeClassRowCell3Element()
{
if (this._trDocumentsTypeClassRowTdCell3 == null) 
 {
// This third cell of the row gets no children here; it only carries the Validation CSS class.
this._trDocumentsTypeClassRowTdCell3 = new MVCViewTableCell(null
){Controller = this
,Id = "trDocumentsTypeClassRow_tdCell3"
,CssClass = "Validation"
,ParentElement = this._trDocumentsTypeClassRow};
}
}
public virtual void InitializeContainerRow2Cell1FormRowComplyWithMinimalPurchaseElement()
{
if (this._tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase == null) 
 {
// Unlike the other elements, this row's visibility depends on the model.
this._tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase = new MVCViewTableRow(null
){Controller = this
,Id = "tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase"
,IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() =>  (this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue))
,ParentElement = this._tblContainerTrRow2TdCell1TblForm
,Cells = new MVCViewTableCellCollection()};
// The row holds a single cell, which in turn holds the fieldset.
InitializeContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1Element();
_tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1);
}
}
public virtual void InitializeContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1Element()
{
if (this._tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1 == null) 
 {
this._tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1 = new MVCViewTableCell(null
){Controller = this
,Id = "tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase_tdCell1"
,ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase
,ChildElements = new MVCViewElementCollection<MVCViewElement>()};
InitializeComplyWithMinimalPurchaseElement();
_tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1.ChildElements.Add(_fdsComplyWithMinimalPurchase);
}
}
public virtual void InitializeComplyWithMinimalPurchaseElement()
{
if (this._fdsComplyWithMinimalPurchase == null) 
 {
StringValueWrapper title1482257353 = new StringValueWrapper("Decree 248 of 2021");
// The constructor argument and SentenceCode carry the same key.
this._fdsComplyWithMinimalPurchase = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsComplyWithMinimalPurchase"){Controller = this
,Id = "fdsComplyWithMinimalPurchase"
,ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1
,SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsComplyWithMinimalPurchase"
};
// The legend and child collection are set after construction; the collection must exist before the
// Add below.
_fdsComplyWithMinimalPurchase.Legend = title1482257353;
_fdsComplyWithMinimalPurchase.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The table's ParentElement reads _fdsComplyWithMinimalPurchase, which is already assigned at this
// point.
InitializeComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement();
_fdsComplyWithMinimalPurchase.ChildElements.Add(_fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable);
}
}
public virtual void InitializeComplyWithMinimalPurchaseComplyWithMinimalPurchaseTableElement()
{
if (this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable == null) 
 {
this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable = new MVCViewTable(null
){Controller = this
,Id = "fdsComplyWithMinimalPurchase_tblComplyWithMinimalPurchaseTable"
,CssClass = "Form"
,ParentElement = this._fdsComplyWithMinimalPurchase
,ChildElements = new MVCViewElementCollection<MVCViewElement>()};
// The order of Adds sets the display order: the compliance row first, then the row for items not
// related.
InitializeComplyWithMinimalPurchaseRowElement();
_fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(_trComplyWithMinimalPurchaseRow);
InitializeHasItemsNotRelatedRowElement();
_fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable.ChildElements.Add(_trHasItemsNotRelatedRow);
}
}
public virtual void InitializeComplyWithMinimalPurchaseRowElement()
{
if (this._trComplyWithMinimalPurchaseRow == null) 
 {
this._trComplyWithMinimalPurchaseRow = new MVCViewTableRow(null
){Controller = this
,Id = "trComplyWithMinimalPurchaseRow"
,ParentElement = this._fdsComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable
,Cells = new MVCViewTableCellCollection()};
// Cells are added in column order: label, field, then validation cell.
InitializeComplyWithMinimalPurchaseLabelCellElement();
_trComplyWithMinimalPurchaseRow.Cells.Add(_tdComplyWithMinimalPurchaseLabelCell);
InitializeComplyWithMinimalPurchaseFieldCellElement();
_trComplyWithMinimalPurchaseRow.Cells.Add(_tdComplyWithMinimalPurchaseFieldCell);
InitializeComplyWithMinimalPurchaseRowCell3Element();
_trComplyWithMinimalPurchaseRow.Cells.Add(_trComplyWithMinimalPurchaseRowTdCell3);
}
}
public virtual void InitializeComplyWithMinimalPurchaseLabelCellElement()
{
if (this._tdComplyWithMinimalPurchaseLabelCell == null) 
 {
this._tdComplyWithMinimalPurchaseLabelCell = new MVCViewTableCell(null
){Controller = this
,Id = "tdComplyWithMinimalPurchaseLabelCell"
,CssClass = "Label"
,ParentElement = this._trComplyWithMinimalPurchaseRow
,ChildElements = new MVCViewElementCollection<MVCViewElement>()};
InitializeComplyWithMinimalPurchaseLabelElement();
_tdComplyWithMinimalPurchaseLabelCell.ChildElements.Add(_lblComplyWithMinimalPurchaseLabel);
}
}
public virtual void InitializeComplyWithMinimalPurchaseLabelElement()
{
if (this._lblComplyWithMinimalPurchaseLabel == null) 
 {
// The question text is used as help text, title and visible text alike.
StringValueWrapper titleMinus1962915267 = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
this._lblComplyWithMinimalPurchaseLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplyWithMinimalPurchaseLabel"){Controller = this
,Id = "lblComplyWithMinimalPurchaseLabel"
,ParentElement = this._tdComplyWithMinimalPurchaseLabelCell
,HelpText = titleMinus1962915267,Title = titleMinus1962915267,Text = titleMinus1962915267
};
// This label has no AssociatedElementId, unlike the documents type class label; otherwise its
// formatted-value handling is the same.
if (this._lblComplyWithMinimalPurchaseLabel.Text is StringFormatValueWrapper)
{
List<object> sentenceValues = new List<object>();
var sentenceValueWrapper = (this._lblComplyWithMinimalPurchaseLabel.Text as StringFormatValueWrapper);
foreach (var valueName in sentenceValueWrapper.Values)
{
sentenceValues.Add(new { Name = string.Empty, Value = valueName.HasValue ? valueName.Value : string.Empty } );
}
this._lblComplyWithMinimalPurchaseLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
}
}
}
}
