/*
 * Builds part of the page-redirection edit form as a tree of view elements, creating each element
 * lazily. Every Initialize method creates its element only while its backing field on the partial
 * class is still null. It then sets the controller, id and parent, and for rows and cells calls
 * the child initializers and adds the results in order. Parents assign their own field before
 * calling a child's initializer, because the child reads that field as its ParentElement. The
 * recurrence radio group is bound to the current redirection's Recurrence node and gets one button
 * per entry of the model's recurrence list, while the generic pair type carries label format
 * values into a serialized HTML attribute.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Mutable two-value holder; in this file each entry is built with an empty string as Item1 and
    /// a label format value as Item2, and a list of them is serialized for the client.
    /// </summary>
    public class SentenceValueEntry<T1, T2>
    {
        private T1 _item1Private;
        
        
        private T2 _item2Private;
        
        
        /// <summary>
        /// Stores both arguments as given, with no checks, so null reference values are kept and
        /// returned by the properties.
        /// </summary>
        public SentenceValueEntry(T1 item1, T2 item2)
        {
            _item1Private = item1;
            _item2Private = item2;
        }
        
        
        /// <summary>
        /// Read-write, so a caller may replace the first value after construction; the getter
        /// returns whatever was last stored by the constructor or this setter.
        /// </summary>
        public T1 Item1
        {
            get
            {
                return _item1Private;
            }
            set
            {
                _item1Private = value;
            }
        }
        
        
        /// <summary>
        /// Read-write like Item1; in this file it holds the format value, or an empty string when
        /// the source wrapper had no value.
        /// </summary>
        public T2 Item2
        {
            get
            {
                return _item2Private;
            }
            set
            {
                _item2Private = value;
            }
        }
    }
    
    public abstract partial class PageRedirectionEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionEditModel>
    {   
        /// <summary>
        /// Creates the recurrence radio group once per controller instance, binds it to the model's
        /// Recurrence node, and attaches a creator that turns each entry of RecurrenceTypeEnumList
        /// into a radio button. Calling it again after the field is set does nothing, so later
        /// model changes do not rebuild the creator or the node identifier.
        /// </summary>
        public virtual void InitializeRecurrenceElement() {
            // One empty wrapper instance is shared by HelpText and Title below, so both start from
            // the same empty text object.
            StringValueWrapper ValueWrapper1 = new StringValueWrapper("");
            if ((this._rdbgRecurrence == null)) {
                this._rdbgRecurrence = new MVCViewRadioButtonGroup("Community.Tendering.PageRedirectionEdit.rdbgRecurrence");
                this._rdbgRecurrence.Controller = this;
                this._rdbgRecurrence.Id = "rdbgRecurrence";
                this._rdbgRecurrence.Name = "rdbgRecurrence";
                // A lambda rather than a value, so the Recurrence node is read from the model each
                // time the element asks for it, not captured when this method runs.
                _rdbgRecurrence.ValueNode = (() => { return Model.CurrentPageRedirection.Value.Recurrence; });
                _rdbgRecurrence.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell2;
                _rdbgRecurrence.HelpText = ValueWrapper1;
                _rdbgRecurrence.Title = ValueWrapper1;
                _rdbgRecurrence.DisplayVertical = true;
                // The label field is read as it stands at this point, so if the label has not yet
                // been initialized the group is associated with null.
                this._rdbgRecurrence.AssociatedLabel = this._lblRecurrenceLabel;
                // Each list item yields a button whose sentence code and Text use the enum
                // member's name, while the posted Value is the member's underlying integer; a
                // member with underlying value 2 posts "2". Each item's Value must hold a value,
                // since reading Value on an empty nullable throws. Checked is worked out when the
                // button is created and is true only when the current Recurrence has a value equal
                // to the item's value. When Recurrence has no value, no button starts checked.
                _rdbgRecurrence.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<RecurrenceTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.RecurrenceTypeDataContract>>(this.Model.RecurrenceTypeEnumList, (itemRecurrence) => {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.RecurrenceType." + itemRecurrence.Value.ToString()){Text = new StringValueWrapper(itemRecurrence.Value.ToString()), Value = new StringValueWrapper(((int)(itemRecurrence.Value.Value)).ToString()), Checked = (((this.Model.CurrentPageRedirection.Value.Recurrence.HasValue && this.Model.CurrentPageRedirection.Value.Recurrence.Value.Equals(itemRecurrence.Value))))};

                });
                // Registers the screen code that prefixes every item sentence code built above;
                // the AddIfNew call is meant to keep a single entry when the method or other
                // elements add the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.RecurrenceType");
                // The node identifier is attached only when a current redirection exists, its
                // Recurrence node is not null and that node is enabled. In any other case the node
                // keeps whatever NodeId it already had.
                if ((this.Model.CurrentPageRedirection.HasValue && (!System.Object.ReferenceEquals(this.Model.CurrentPageRedirection.Value.Recurrence, null) && this.Model.CurrentPageRedirection.Value.Recurrence.IsEnabled))) {
                    // The identifier reuses the element's name and its sentence code, so the node
                    // and the radio group can be matched by the same "rdbgRecurrence" key.
                    MVCViewElementNodeIdentifier NodeId1 = new MVCViewElementNodeIdentifier(this.Model.CurrentPageRedirection.Value.Recurrence);
                    NodeId1.Name = "rdbgRecurrence";
                    NodeId1.Label = new StringValueWrapper("Recurrence");
                    NodeId1.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionEdit.rdbgRecurrence");
                    this.Model.CurrentPageRedirection.Value.Recurrence.NodeId = NodeId1;
                }
            }
        }
        
        /// <summary>
        /// Third cell of row 4, with CSS class "Validation" and no child elements. Its parent is
        /// read from the row 4 field, so row 4 must already be created for the link to be set.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Cell3Element() {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3 == null)) {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3 = new MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow4_tdCell3";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3.CssClass = "Validation";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4TdCell3.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4;
            }
        }
        
        /// <summary>
        /// Row 5 of the general-information table, holding a single cell. Its parent is the section
        /// table field, which must be set before this runs.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow5Element() {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5 == null)) {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5 = new MVCViewTableRow();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow5";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable;
                // A new collection is assigned before any Add, and the cell initializer runs
                // before its field is added; in the reverse order the collection would receive
                // null.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow5Cell1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1);
            }
        }
        
        /// <summary>
        /// Only cell of row 5, spanning 3 columns to match the three cells of row 6. It contains
        /// the top-margin div.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow5Cell1Element() {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1 == null)) {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow5_tdCell1";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
                // The child collection must exist before the div is added, and the div initializer
                // runs first so that it can read this cell's field as its parent.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDivRedirectionScopeMarginTopElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.ChildElements.Add(this._divDivRedirectionScopeMarginTop);
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Creates a div whose only content is an inline top margin, used as a spacer before the
        /// redirection-scope row.
        /// </summary>
        public virtual void InitializeDivRedirectionScopeMarginTopElement() {
            if ((this._divDivRedirectionScopeMarginTop == null)) {
                this._divDivRedirectionScopeMarginTop = new MVCViewDiv();
                this._divDivRedirectionScopeMarginTop.Controller = this;
                this._divDivRedirectionScopeMarginTop.Id = "divDivRedirectionScopeMarginTop";
                this._divDivRedirectionScopeMarginTop.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1;
                // The style goes into AddAttributes, keyed by a string wrapper, with "!important"
                // so the 8px margin overrides stylesheet rules of normal priority.
                this._divDivRedirectionScopeMarginTop.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top: 8px!important;");
            }
        }
        
        /// <summary>
        /// Row 6 gets its three cells in column order: label, field, then a third cell. Each
        /// initializer runs immediately before its Add, because the Add reads the field that the
        /// initializer has just set.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Element() {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6 == null)) {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6 = new MVCViewTableRow();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow6";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Cell1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1);
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Cell2Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2);
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Cell3Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of row 6, with CSS class "Label", holding the redirection-scope label.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Cell1Element() {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1 == null)) {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow6_tdCell1";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1.CssClass = "Label";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRedirectionScopeLabelElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1.ChildElements.Add(this._lblRedirectionScopeLabel);
            }
        }
        
        /// <summary>
        /// Creates the label for the redirection-scope radio group once, registering its screen
        /// code first. The sentence code and AssociatedElementId both point at
        /// "rdbgRedirectionScope", so the label is tied to that group by id.
        /// </summary>
        public virtual void InitializeRedirectionScopeLabelElement() {
            if ((this._lblRedirectionScopeLabel == null)) {
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionEdit");
                this._lblRedirectionScopeLabel = new MVCViewLabel("Community.Tendering.PageRedirectionEdit.rdbgRedirectionScope");
                this._lblRedirectionScopeLabel.Controller = this;
                this._lblRedirectionScopeLabel.Id = "lblRedirectionScopeLabel";
                this._lblRedirectionScopeLabel.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1;
                this._lblRedirectionScopeLabel.AssociatedElementId = "rdbgRedirectionScope";
                // The default text is a plain string wrapper, so the branch below runs only when
                // Text holds a StringFormatValueWrapper.
                this._lblRedirectionScopeLabel.Text = new StringValueWrapper("Redirection scope");
                // For format text, each format value is copied into a pair so the client can
                // substitute values into the sentence.
                if ((this._lblRedirectionScopeLabel.Text is StringFormatValueWrapper)) {
                    List<object> Values1 = new List<object>();
                    StringFormatValueWrapper StringFormat1 = (this._lblRedirectionScopeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemValueWrapper in StringFormat1.Values) {
                        // A wrapper without a value becomes an empty string. Two values, the first
                        // "A" and the second empty, give the pairs ("", "A") and ("", "").
                        Values1.Add(new SentenceValueEntry<string, string>(String.Empty, (itemValueWrapper.HasValue ? itemValueWrapper.Value : String.Empty)));
                    }
                    // The list is serialized into the data-sentencevalues attribute through
                    // JsonHelper, using the Attributes collection rather than the AddAttributes
                    // collection used for the div style.
                    this._lblRedirectionScopeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(Values1);
                }
            }
        }
        
        /// <summary>
        /// Field cell of row 6, with CSS class "Field", holding the redirection-scope radio group.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Cell2Element() {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2 == null)) {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow6_tdCell2";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2.CssClass = "Field";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group initializer must run before the Add, since the Add reads the
                // field that this call sets.
                this.InitializeRedirectionScopeElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2.ChildElements.Add(this._rdbgRedirectionScope);
            }
        }
    }
}
