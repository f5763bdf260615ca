/*
 * Builds, on demand, part of the form's tree of view elements: an email text box with its label
 * inside a three-cell table row, and a fieldset for SPGR interoperability that wraps its own table
 * and row. Each initializer runs only while its backing field is still null. It creates the
 * element with this controller as owner, gives it a fixed Id and points ParentElement at the
 * parent's field. It then gives the element an empty child or cell collection, calls the
 * initializer of each child and adds that child's field to the collection. The parent must
 * therefore exist before its children are built, because a child reads its parent's field as soon
 * as the child is created. Calling an initializer a second time does nothing, so no child is added
 * twice.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;

using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory;
using StarterSTSLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using StarterSTSLib;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated{
	/// <summary>
    /// Defines generated elements for the <see cref="ImportExportController"/> controller.
    /// </summary>
	public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel >{
/// <summary>
/// Initializes the 'IPNotificationsEmail' input removable, sizable and compactable fieldset's table.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableElement() {
    // The null guard makes the call idempotent; the whole subtree below this table is built and
    // attached only the first time this method runs.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
            // ParentElement reads the fieldset field at this moment. If this method ran before the
            // fieldset initializer, the table would keep a null parent even after the fieldset is
            // created later.
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSWidgetIPNotificationsEmailFieldSet_tblSWidgetIPNotificationsEmailTable", CssClass = "Form", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSet)), 
        };
        // The collection has to be assigned before the row is added to it; the row initializer
        // only fills its own field and does not touch this collection.
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Building the row first and then adding its field keeps the order parent, then child,
        // then attach. The row's ParentElement needs this table's field, which is already set at
        // this point.
        InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable.ChildElements).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0);
    }
}
/// <summary>
/// Initializes the 'IPNotificationsEmail' input removable, sizable and compactable fieldset.'s 'SWidgetIPNotificationsEmailTable' input removable, sizable and compactable table.'s 'Row0' input removable, sizable and compactable table row.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Element() {
    // Same lazy pattern as the table: if the row already exists, its three cells are left as they
    // are and nothing is re-added.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0 == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSWidgetIPNotificationsEmailFieldSet_tblSWidgetIPNotificationsEmailTable_trRow0", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTable)), 
        };
        // Rows hold their cells in a dedicated cell collection rather than the generic
        // ChildElements collection used by tables and cells.
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // The cells are added in order Cell1, Cell2, Cell3 (label, field, validation), so this
        // order decides their order in the row's collection. The label cell must also be built
        // before the field cell, because the text box links to the label's field when it is
        // created.
        InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Cell1Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0.Cells).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1);
        InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Cell2Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0.Cells).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2);
        InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Cell3Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0.Cells).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell3);
    }
}
/// <summary>
/// Initializes the 'IPNotificationsEmail' input removable, sizable and compactable fieldset.'s 'SWidgetIPNotificationsEmailTable' input removable, sizable and compactable table.'s 'Row0'.'s 'Cell1' input removable, sizable and compactable table cell.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Cell1Element() {
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1 == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
            // The CssClass values Label, Field and Validation on the three cells are the only
            // thing that tells the three columns apart in their own markup.
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSWidgetIPNotificationsEmailFieldSet_tblSWidgetIPNotificationsEmailTable_trRow0_tdCell1", CssClass = "Label", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0)), 
        };
        // The label cell gets a child collection; the label is created by its own initializer and
        // then attached here.
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializetxtIPNotificationsEmailLabelElement();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1.ChildElements).Add(this._lbltxtIPNotificationsEmailLabel);
    }
}
/// <summary>
/// Initializes the 'txtIPNotificationsEmail' input removable, sizable and compactable label.
/// </summary>
public virtual void InitializetxtIPNotificationsEmailLabelElement() {
    // The label is lazily created too, so its screen code is registered and its text is set up
    // only once.
    if(this._lbltxtIPNotificationsEmailLabel == null) {
        // AddIfNew keeps the set of screen codes for this controller free of duplicates, even if
        // several elements of the same screen register it.
        this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
        // The constructor argument is a sentence code, the same one the text box and its node
        // identifier use, so the label and the field share one key.
        this._lbltxtIPNotificationsEmailLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.ImportExport.txttxtIPNotificationsEmail") {
            // AssociatedElementId matches the text box Id set in
            // InitializetxtIPNotificationsEmailElement. Changing either Id without the other
            // breaks the link between the label and its input.
            Controller = this, Id = "lbltxtIPNotificationsEmailLabel", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell1)), AssociatedElementId = "txttxtIPNotificationsEmail", 
        };
        // Text is set after the object initializer so that the type check below sees the final
        // wrapper.
        this._lbltxtIPNotificationsEmailLabel.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email");
        // Only a format-style wrapper carries a list of values to serialize. For any other wrapper
        // the label gets no data-sentencevalues attribute.
        if(this._lbltxtIPNotificationsEmailLabel.Text is StringFormatValueWrapper) {
            List<object> sentenceValuesList = new List<object>();
            StringFormatValueWrapper tmpFormatValuesWrapper = this._lbltxtIPNotificationsEmailLabel.Text as StringFormatValueWrapper;
            // Each format value becomes an object with an empty code and its value, or an empty
            // string when the wrapper has no value. Two values, one empty, would serialize as
            // [{code:"",value:"x"},{code:"",value:""}].
            foreach(IValueWrapper<string> tmpSentenceValueWrapper  in tmpFormatValuesWrapper.Values) {
                sentenceValuesList.Add(new {
                    code = string.Empty, value = (tmpSentenceValueWrapper.HasValue ? tmpSentenceValueWrapper.Value: string.Empty), 
                });
            }
            // The list is encoded for use inside an HTML attribute, which lets markup carry the
            // sentence values next to the label.
            this._lbltxtIPNotificationsEmailLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
    }
}
/// <summary>
/// Initializes the 'IPNotificationsEmail' input removable, sizable and compactable fieldset.'s 'SWidgetIPNotificationsEmailTable' input removable, sizable and compactable table.'s 'Row0'.'s 'Cell2' input removable, sizable and compactable table cell.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Cell2Element() {
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2 == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
            // The middle cell holds the input itself; its single child is the text box.
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSWidgetIPNotificationsEmailFieldSet_tblSWidgetIPNotificationsEmailTable_trRow0_tdCell2", CssClass = "Field", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0)), 
        };
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The text box is built after the label's cell has run, so its AssociatedLabel assignment
        // finds the label field already set.
        InitializetxtIPNotificationsEmailElement();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2.ChildElements).Add(this._txttxtIPNotificationsEmail);
    }
}
/// <summary>
/// Initializes the 'txtIPNotificationsEmail' input removable, sizable and compactable text-box.
/// </summary>
public virtual void InitializetxtIPNotificationsEmailElement() {
    // The model is read only on first creation; later calls leave the text box with the Value
    // captured then.
    if(this._txttxtIPNotificationsEmail == null) {
        // One wrapper instance is shared by HelpText and Title, so both start as the empty string.
        // Replacing the wrapper on one leaves the other unchanged.
        StringValueWrapper stringNullValueWrapper = new StringValueWrapper("");
        _txttxtIPNotificationsEmail = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Directory.ImportExport.txttxtIPNotificationsEmail") {
            // ValueNode is a delegate and reads Model.IPNotificationsEmail each time it is
            // invoked. Value, by contrast, holds whatever that property returned at this moment.
            // MaxLength caps input at 100 characters.
            Controller = this, Id = "txttxtIPNotificationsEmail", Name = "txttxtIPNotificationsEmail", ValueNode = (() => this.Model.IPNotificationsEmail), ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell2)), HelpText = stringNullValueWrapper, Title = stringNullValueWrapper, Value = this.Model.IPNotificationsEmail, MaxLength = 100, 
        };
        // This links the box to the label by reference. If the box were initialized before its
        // label, this would store null.
        this._txttxtIPNotificationsEmail.AssociatedLabel = this._lbltxtIPNotificationsEmailLabel;
        // A node identifier is attached only when the model property exists and is enabled. A null
        // or disabled property keeps whatever NodeId it already had.
        if((Object.ReferenceEquals(this.Model.IPNotificationsEmail, null) == false) && (this.Model.IPNotificationsEmail.IsEnabled)) {
            // Name and SentenceCode repeat the text box Name and the shared sentence code. Label
            // repeats the visible "Email" text, so the node can be matched back to this input.
            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.IPNotificationsEmail) {
                Name = "txttxtIPNotificationsEmail", Label = new StringValueWrapper("Email"), SentenceCode = new StringValueWrapper("Community.Directory.ImportExport.txttxtIPNotificationsEmail"), 
            };
            // This writes into the model object, not the view element, so anything else holding
            // the same model property sees the new NodeId.
            this.Model.IPNotificationsEmail.NodeId = nodeIdentifier;
        }
    }
}
/// <summary>
/// Initializes the 'IPNotificationsEmail' input removable, sizable and compactable fieldset.'s 'SWidgetIPNotificationsEmailTable' input removable, sizable and compactable table.'s 'Row0'.'s 'Cell3' input removable, sizable and compactable table cell.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SWidgetIPNotificationsEmailFieldSetSWidgetIPNotificationsEmailTableRow0Cell3Element() {
    // The validation cell is created with its CssClass and parent only; no child collection is
    // assigned and nothing is added to it here.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell3 == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSWidgetIPNotificationsEmailFieldSet_tblSWidgetIPNotificationsEmailTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSWidgetIPNotificationsEmailFieldSetTblSWidgetIPNotificationsEmailTableTrRow0)), 
        };
    }
}
/// <summary>
/// Initializes the 'SPGRInteroperability' input removable, sizable and compactable fieldset.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetElement() {
    // The fieldset field is set before its table is built, because the table's ParentElement reads
    // this field.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet() {
            // IsVisible is a delegate wrapper, so the portal check runs whenever the wrapper is
            // evaluated rather than once here. Object.Equals is true only when PortalCode equals
            // "Colombia" exactly; a null code gives false. The parent is the form's first cell,
            // whose field must already be set.
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSPGRInteroperabilityFieldSet", IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => Object.Equals(global::Fenlalio.CommonLibrary.Common.CommonSettings.PortalCode, "Colombia")), ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1)), SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swSPGRInteroperability", 
        };
        // The legend is a fixed string wrapper; the SentenceCode on the fieldset is a separate key
        // from this display text.
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet.Legend = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Interoperability with SPGR");
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The table initializer is called after the child collection exists, and its field is
        // added only after it returns.
        InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableElement();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet.ChildElements).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable);
    }
}
/// <summary>
/// Initializes the 'SPGRInteroperability' input removable, sizable and compactable fieldset.'s 'SPGRInteroperabilityTable' input removable, sizable and compactable table.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableElement() {
    // This mirrors the email table: a lazily created "Form" table whose only child is Row0, built
    // and attached in the same order.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSPGRInteroperabilityFieldSet_tblSPGRInteroperabilityTable", CssClass = "Form", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSet)), 
        };
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Row0's ParentElement reads this table's field, which was assigned just above, so the row
        // gets a non-null parent.
        InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable.ChildElements).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0);
    }
}
/// <summary>
/// Initializes the 'SPGRInteroperability' input removable, sizable and compactable fieldset.'s 'SPGRInteroperabilityTable' input removable, sizable and compactable table.'s 'Row0' input removable, sizable and compactable table row.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Element() {
    // Repeated calls leave an existing row and its cells as they are; the three cells are added
    // only on first creation.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0 == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSPGRInteroperabilityFieldSet_tblSPGRInteroperabilityTable_trRow0", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTable)), 
        };
        // As with the email row, the cells go into a cell collection and are appended in order
        // Cell1, Cell2, Cell3.
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // Each cell initializer fills its field before the matching Add reads it. Reordering a
        // call after its Add would add a null entry.
        InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Cell1Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0.Cells).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1);
        InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Cell2Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0.Cells).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2);
        InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Cell3Element();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0.Cells).Add(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell3);
    }
}
/// <summary>
/// Initializes the 'SPGRInteroperability' input removable, sizable and compactable fieldset.'s 'SPGRInteroperabilityTable' input removable, sizable and compactable table.'s 'Row0'.'s 'Cell1' input removable, sizable and compactable table cell.
/// </summary>
public virtual void InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Cell1Element() {
    // The label cell is created once, with the row field as its parent.
    if(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1 == null) {
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
            // The "Label" CssClass matches the first column of the email row, so both fieldsets
            // share one column layout.
            Controller = this, Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSPGRInteroperabilityFieldSet_tblSPGRInteroperabilityTable_trRow0_tdCell1", CssClass = "Label", ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0)), 
        };
        this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The label is created by its own initializer before its field is added to this cell's
        // children. Only the field is read here, so the label must be ready by the time this call
        // returns.
        InitializeInteroperabilityWithSPGRLabelElement();
        (this._frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1.ChildElements).Add(this._lblInteroperabilityWithSPGRLabel);
    }
}
}
}
