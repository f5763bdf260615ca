/*
 * Lazily builds part of the view tree for the terms-of-use display screen: row one of the
 * general-section table, holding a label, a select bound to the model's terms target and a
 * validation cell, and row two, whose visibility depends on that target. Every Initialize method
 * follows the same pattern. If its backing field is already set it returns without doing anything.
 * Otherwise it creates the element, sets Controller, Id and ParentElement, then calls its
 * children's initializers and adds the children to Cells or ChildElements. A parent's field is
 * always assigned before its children's initializers run, because each child copies the parent
 * reference into ParentElement at the moment it is built.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Model;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts;
    
    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<TermsOfUseDisplayModel> {

        /// <summary>
        /// Builds row one at most once, because the null check turns repeat calls into no-ops, so
        /// the row and its cells are never created twice. The row field is assigned first so that
        /// each cell initializer finds it when setting its own ParentElement. Cells are added in
        /// the order Cell1, Cell2, Cell3, and that order is how they are held in the collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Element() {
            if ((object.ReferenceEquals(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1, null) == true)) {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet" +
                    "_tblGeneralSectionTable_trRow1";
                // The table field is only read here, not created, so the table must be initialized
                // before this method runs or the row's ParentElement stays null.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
                // The collection must exist before the cell initializers return, because the Add
                // calls below write into it.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell1Element();
                // Add runs whether or not the initializer just created the cell, so a cell built
                // earlier by a direct call to its initializer is attached here rather than
                // rebuilt.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1);
                this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell2Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2);
                this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell3Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Builds the label cell with CSS class Label and places the target label in it. The cell
        /// field is assigned before InitializeTermsTargetLabelElement runs, so the label receives
        /// this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell1Element() {
            if ((object.ReferenceEquals(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1, null) == true)) {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet" +
                    "_tblGeneralSectionTable_trRow1_tdCell1";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.CssClass = "Label";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTermsTargetLabelElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1.ChildElements.Add(this._lblTermsTargetLabel);
            }
        }
        /// <summary>
        /// Creates the label for the target select with a sentence code ending in "selTermsTarget".
        /// AssociatedElementId points it at the element whose Id is "selTermsTarget", which
        /// InitializeTermsTargetElement assigns.
        /// </summary>
        public virtual void InitializeTermsTargetLabelElement() {
            if ((object.ReferenceEquals(this._lblTermsTargetLabel, null) == true)) {
                // AddIfNew keeps a single entry for this screen code even though the
                // unique-identifier label registers the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseDisplay");
                this._lblTermsTargetLabel = new MVCViewLabel("Community.Administration.TermsOfUseDisplay.selTermsTarget");
                this._lblTermsTargetLabel.Controller = this;
                this._lblTermsTargetLabel.Id = "lblTermsTargetLabel";
                this._lblTermsTargetLabel.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1;
                this._lblTermsTargetLabel.AssociatedElementId = "selTermsTarget";
                // The branch below acts only when Text is a StringFormatValueWrapper. It turns
                // each of the wrapper's Values into an object with an empty type and the value,
                // using an empty string where HasValue is false. The list is then stored as an
                // HTML-attribute-safe JSON string in data-sentencevalues. For example, values "A"
                // and an unset one give two entries whose values are "A" and "".
                this._lblTermsTargetLabel.Text = new StringValueWrapper(("Target:"));
                if ((this._lblTermsTargetLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper t_lblTermsTargetLabelSentenceWrapper222f184 = (this._lblTermsTargetLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> t_lblTermsTargetLabelSentenceValue in t_lblTermsTargetLabelSentenceWrapper222f184.Values) {
                        object sentenceValue = new { type = string.Empty, value = (t_lblTermsTargetLabelSentenceValue.HasValue ? t_lblTermsTargetLabelSentenceValue.Value : string.Empty) };
                        sentenceValues.Add(sentenceValue);
                    }
                    this._lblTermsTargetLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the field cell with CSS class Field and places the target select in it. The cell
        /// field is set first, so the select receives this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell2Element() {
            if ((object.ReferenceEquals(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2, null) == true)) {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet" +
                    "_tblGeneralSectionTable_trRow1_tdCell2";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.CssClass = "Field";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTermsTargetElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.ChildElements.Add(this._selTermsTarget);
            }
        }
        /// <summary>
        /// Creates the select that edits the terms target, with both Id and Name set to
        /// "selTermsTarget", so the label's AssociatedElementId matches it. Its options are built
        /// from the model's list of target types.
        /// </summary>
        public virtual void InitializeTermsTargetElement() {
            if ((object.ReferenceEquals(this._selTermsTarget, null) == true)) {
                // One empty wrapper instance is shared by HelpText and Title below.
                StringValueWrapper emptyLabelText = new StringValueWrapper(string.Empty);
                // t_thisCap refers to the same instance as this.
                TermsOfUseDisplayControllerGenerated t_thisCap = this;
                this._selTermsTarget = new MVCViewSelect("Community.Administration.TermsOfUseDisplay.selTermsTarget");
                this._selTermsTarget.Controller = this;
                this._selTermsTarget.Id = "selTermsTarget";
                this._selTermsTarget.Name = "selTermsTarget";
                // The delegate reads Model.TermsOfUse each time it is invoked, not here, so it
                // reflects whatever the model holds at that time.
                this._selTermsTarget.ValueNode = (() => {
                    return this.Model.TermsOfUse.Value.Target;
                });
                this._selTermsTarget.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2;
                this._selTermsTarget.HelpText = emptyLabelText;
                this._selTermsTarget.Title = emptyLabelText;
                this._selTermsTarget.LoadMSDropdownScript = false;
                this._selTermsTarget.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // ItemCreator turns each entry of Model.TermsOfUseTargetTypes into an option. The
                // option's sentence code is "Community.Administration.TargetTypes." plus the enum
                // name, its text is the enum name, and its value is the enum's integer value as a
                // string. It is selected only when the model's target has a value equal to the
                // item's. For example, if Community had underlying value 2, its option would get
                // the code "Community.Administration.TargetTypes.Community", the text "Community"
                // and the value "2".
                this._selTermsTarget.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TargetTypesValueNode, System.Nullable<TargetTypesDataContract>>(this.Model.TermsOfUseTargetTypes, ((itemTermsTarget) => {
                    return new MVCViewOption(("Community.Administration.TargetTypes." + itemTermsTarget.Value.ToString())) {
                            Text = new StringValueWrapper(itemTermsTarget.Value.ToString()),
                            Value = new StringValueWrapper(((int)(itemTermsTarget.Value.Value)).ToString()),
                            Selected = ((this.Model.TermsOfUse.Value.Target.HasValue && this.Model.TermsOfUse.Value.Target.Value.Equals(itemTermsTarget.Value)))};
                }));
                t_thisCap._selTermsTarget = this._selTermsTarget;
                // Registers the screen code that the option sentence codes above belong to, once,
                // through AddIfNew.
                this.IncludedScreenCodes.AddIfNew("Community.Administration.TargetTypes");
                // AssociatedLabel takes whatever the label field holds now. When the row is built
                // through
                // InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Element,
                // cell one and its label are built before cell two, so the field is already set.
                this._selTermsTarget.AssociatedLabel = this._lblTermsTargetLabel;
                // The node identifier is stamped only when the model has terms of use, the Target
                // node is not null and that node is enabled. Otherwise the node's NodeId is left
                // as it was.
                if (((this.Model.TermsOfUse.HasValue && (!object.ReferenceEquals(this.Model.TermsOfUse.Value.Target, null)) && this.Model.TermsOfUse.Value.Target.IsEnabled) == true)) {
                    // The identifier wraps the Target node and carries the select's name, the
                    // label text "Target:" and the label's sentence code. Assigning it to the
                    // node's NodeId ties the node to this select.
                    MVCViewElementNodeIdentifier t_nodeIdentifierselTermsTarget = new MVCViewElementNodeIdentifier(this.Model.TermsOfUse.Value.Target);
                    t_nodeIdentifierselTermsTarget.Name = "selTermsTarget";
                    t_nodeIdentifierselTermsTarget.Label = new StringValueWrapper("Target:");
                    t_nodeIdentifierselTermsTarget.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseDisplay.selTermsTarget");
                    this.Model.TermsOfUse.Value.Target.NodeId = t_nodeIdentifierselTermsTarget;
                }
            }
        }
        /// <summary>
        /// Builds the third cell with CSS class Validation. Unlike the other two cells it gets no
        /// ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell3Element() {
            if ((object.ReferenceEquals(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3, null) == true)) {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet" +
                    "_tblGeneralSectionTable_trRow1_tdCell3";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3.CssClass = "Validation";
            }
        }
        /// <summary>
        /// Builds row two with the same lazy pattern, except that its visibility is computed rather
        /// than fixed. The row is added to the same table as row one, and its three cells are built
        /// and added in order, each finding the row field already set.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Element() {
            if ((object.ReferenceEquals(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2, null) == true)) {
                TermsOfUseDisplayControllerGenerated t_thisCap = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2 = new MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet" +
                    "_tblGeneralSectionTable_trRow2";
                // The delegate runs on each read of IsVisible, so the row follows the current
                // target. It is visible only when the target value equals
                // TargetTypesDataContract.Community, and any other value yields false.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>((() => {
                        return new System.Nullable<bool>(object.Equals(this.Model.TermsOfUse.Value.Target.Value, TargetTypesDataContract.Community));
                    }));
                // As with row one, the table field is only read here, so it must already be set
                // for this row to get a non-null parent.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
                t_thisCap._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2 = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
                // The collection is created after IsVisible and ParentElement are set but before
                // the cell initializers, which the Add calls below require.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell1Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1);
                this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell2Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2);
                this.InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell3Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3);
            }
        }
        /// <summary>
        /// Builds row two's label cell with CSS class Label and places the unique-identifier label
        /// in it. The cell field is set first, so the label receives this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell1Element() {
            if ((object.ReferenceEquals(this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1, null) == true)) {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet" +
                    "_tblGeneralSectionTable_trRow2_tdCell1";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.CssClass = "Label";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTermsUniqueIdentifierLabelElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.ChildElements.Add(this._lblTermsUniqueIdentifierLabel);
            }
        }
        /// <summary>
        /// Creates the label for the unique identifier with a sentence code ending in
        /// "txtTermsUniqueIdentifier". AssociatedElementId points it at the element with that Id.
        /// It registers the same screen code as the target label, and AddIfNew keeps a single entry
        /// for it.
        /// </summary>
        public virtual void InitializeTermsUniqueIdentifierLabelElement() {
            if ((object.ReferenceEquals(this._lblTermsUniqueIdentifierLabel, null) == true)) {
                this.IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseDisplay");
                this._lblTermsUniqueIdentifierLabel = new MVCViewLabel("Community.Administration.TermsOfUseDisplay.txtTermsUniqueIdentifier");
                this._lblTermsUniqueIdentifierLabel.Controller = this;
                this._lblTermsUniqueIdentifierLabel.Id = "lblTermsUniqueIdentifierLabel";
                this._lblTermsUniqueIdentifierLabel.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1;
                this._lblTermsUniqueIdentifierLabel.AssociatedElementId = "txtTermsUniqueIdentifier";
                // The branch below acts only when Text is a StringFormatValueWrapper. In that case
                // each value becomes an entry with an empty type and its value, or "" when it is
                // unset, and the JSON list goes into the data-sentencevalues attribute.
                this._lblTermsUniqueIdentifierLabel.Text = new StringValueWrapper(("Unique Identifier:"));
                if ((this._lblTermsUniqueIdentifierLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper t_lblTermsUniqueIdentifierLabelSentenceWrapper222f184 = (this._lblTermsUniqueIdentifierLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> t_lblTermsUniqueIdentifierLabelSentenceValue in t_lblTermsUniqueIdentifierLabelSentenceWrapper222f184.Values) {
                        object sentenceValue = new { type = string.Empty, value = (t_lblTermsUniqueIdentifierLabelSentenceValue.HasValue ? t_lblTermsUniqueIdentifierLabelSentenceValue.Value : string.Empty) };
                        sentenceValues.Add(sentenceValue);
                    }
                    this._lblTermsUniqueIdentifierLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
