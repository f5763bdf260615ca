/*
 * Builds part of the edit form's view-element tree on demand. It covers the three cells of row 1
 * of the general-information table, the ActiveFrom label and date-time box inside them, and row 2
 * with its cells and the ActiveUntil label. Each initializer does its work only while its backing
 * field is null. It then creates the element, points Controller at this controller, sets Id, CSS
 * class and parent, and runs its children's initializers before adding them. Parents must be built
 * before their children, because each child copies the parent field's current reference when it is
 * created.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionEditModel>
    {
        
        /// <summary>
        /// Builds row 1's first cell (CSS class "Label") and puts the ActiveFrom label inside it. A
        /// later call finds the field set and does nothing, so edits here only take effect on the
        /// first build of the tree.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Cell1Element()
        {
            // This null check makes the method idempotent. The cell, its Id, its parent and its
            // child list are fixed after the first call, even if the parent row field changes
            // afterwards.
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1 == null))
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1.Controller = this;
                // The three literals are joined into one Id string ending in "_trRow1_tdCell1".
                // The split across lines has no effect on the value, so the whole text must be
                // kept together when renaming.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInform" +
                    "ationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow1" +
                    "_tdCell1";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1.CssClass = "Label";
                // The parent is taken from the row 1 field as it stands now. If row 1 has not been
                // created yet, this cell keeps a null parent, because nothing later in this method
                // sets it again.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1;
                // A new, empty child collection is created here so that the Add below has
                // something to add to. Each first build therefore starts with no children.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer must run before the Add, because the Add passes whatever
                // _lblActiveFromLabel holds after this call.
                this.InitializeActiveFromLabelElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1.ChildElements.Add(this._lblActiveFromLabel);
            }
        }
        
        /// <summary>
        /// Creates the ActiveFrom label once, with sentence code
        /// "Community.Tendering.PageRedirectionEdit.dtmbActiveFrom", fixed text "Active From" and a
        /// link to the date-time box by its Id.
        /// </summary>
        public virtual void InitializeActiveFromLabelElement()
        {
            if ((this._lblActiveFromLabel == null))
            {
                // The screen code is registered before the label is built. Both label initializers
                // in this file pass the same code, and AddIfNew is used for it on each call.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionEdit");
                this._lblActiveFromLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PageRedirectionEdit.dtmbActiveFrom");
                this._lblActiveFromLabel.Controller = this;
                this._lblActiveFromLabel.Id = "lblActiveFromLabel";
                // The parent is read from row 1's first cell field. When this runs from that
                // cell's initializer, the cell already exists. A direct first call before that
                // cell is built would leave the parent null.
                this._lblActiveFromLabel.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1;
                // "dtmbActiveFrom" must equal the Id given to the date-time box in
                // InitializeActiveFromElement. Renaming one without the other breaks the link
                // between label and box.
                this._lblActiveFromLabel.AssociatedElementId = "dtmbActiveFrom";
                this._lblActiveFromLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From");
                // This branch runs only if Text holds a StringFormatValueWrapper instance. In that
                // case the format's values are turned into a list and written, as JSON, into the
                // data-sentencevalues attribute of the label.
                if ((this._lblActiveFromLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // One entry is collected per value in the format wrapper, in the wrapper's own
                    // order.
                    List<object> attribValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper attribValueStringFormat = (this._lblActiveFromLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> attribStringVal in attribValueStringFormat.Values)
                    {
                        // Each entry has an empty Key, and the value's text as Value. A value with
                        // HasValue false becomes an empty string rather than being dropped. For
                        // example, three values with the second missing give entries with Values
                        // of text, empty string and text, keeping the count at three.
                        attribValues.Add(new { Key = string.Empty, Value = ((attribStringVal.HasValue ? attribStringVal.Value : string.Empty)) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under the "data-sentencevalues" key of the label's Attributes.
                    this._lblActiveFromLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
                }
            }
        }
        
        /// <summary>
        /// Builds row 1's second cell (CSS class "Field") to hold the ActiveFrom date-time box,
        /// following the same create-once pattern as the first cell.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Cell2Element()
        {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2 == null))
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInform" +
                    "ationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow1" +
                    "_tdCell2";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2.CssClass = "Field";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box is built only after this cell field is assigned, since the box's
                // ParentElement reads this field at construction.
                this.InitializeActiveFromElement();
                // Whatever _dtmbActiveFrom holds after the initializer call is added as the cell's
                // only child.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2.ChildElements.Add(this._dtmbActiveFrom);
            }
        }
        
        /// <summary>
        /// Creates the ActiveFrom date-time box once, binds it to the model's
        /// CurrentPageRedirection.ActiveFrom, links it to its label, and may attach a node
        /// identifier to the model value.
        /// </summary>
        public virtual void InitializeActiveFromElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValue;
            // A wrapper around a null string serves as both HelpText and Title. It is built on
            // every call, even when the box already exists and the wrapper goes unused.
            helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)(null)));
            if ((this._dtmbActiveFrom == null))
            {
                // The object initializer sets Controller, Id, Name, ValueNode, parent, HelpText,
                // Title and Value in one step. Id and Name are both "dtmbActiveFrom", the string
                // the label's AssociatedElementId refers to.
                this._dtmbActiveFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.PageRedirectionEdit.dtmbActiveFrom")
                {
                    Controller = this,
                    Id = "dtmbActiveFrom",
                    Name = "dtmbActiveFrom",
                    ValueNode = () => {
                        // ValueNode is a delegate, so it reads ActiveFrom from the model each time
                        // it is invoked. Value, set in the same initializer, takes the model's
                        // ActiveFrom once, when the box is created.
                        return this.Model.CurrentPageRedirection.Value.ActiveFrom;
                    },
                    ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Value = this.Model.CurrentPageRedirection.Value.ActiveFrom
                };
                // The box stores the current _lblActiveFromLabel reference. If the label has not
                // been built yet, null is stored here and is not updated later by this method.
                this._dtmbActiveFrom.AssociatedLabel = this._lblActiveFromLabel;
                // ValidateWorkingHours is called once, here, with the box and the key
                // "Model_CurrentPageRedirection_ActiveFrom". Its result is passed to a
                // BooleanValueWrapper constructor.
                this._dtmbActiveFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActiveFrom, "Model_CurrentPageRedirection_ActiveFrom"));
                // The three checks short-circuit in order: the redirection must have a value,
                // ActiveFrom must be non-null, and ActiveFrom must be enabled. For example, if
                // ActiveFrom is null, IsEnabled is never read and no node identifier is attached.
                if (((this.Model.CurrentPageRedirection.HasValue && (this.Model.CurrentPageRedirection.Value.ActiveFrom != null)) 
                            && this.Model.CurrentPageRedirection.Value.ActiveFrom.IsEnabled))
                {
                    // The identifier is built from the ActiveFrom model value. It is named
                    // "dtmbActiveFrom_txt", with the same label text and sentence code as the
                    // label element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier n = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentPageRedirection.Value.ActiveFrom);
                    n.Name = "dtmbActiveFrom_txt";
                    n.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From");
                    n.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.PageRedirectionEdit.dtmbActiveFrom");
                    // The identifier is stored on the model value, not on the view element.
                    // Anything reading ActiveFrom.NodeId sees it after this method has run once
                    // with an enabled value.
                    this.Model.CurrentPageRedirection.Value.ActiveFrom.NodeId = n;
                }
            }
        }
        
        /// <summary>
        /// Builds row 1's third cell (CSS class "Validation"). Unlike the first two cells, it gets
        /// no ChildElements collection and no children in this method.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Cell3Element()
        {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3 == null))
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInform" +
                    "ationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow1" +
                    "_tdCell3";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3.CssClass = "Validation";
                // As with the other cells, the parent is row 1's field at this moment, so row 1
                // should exist before this is called.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1;
            }
        }
        
        /// <summary>
        /// Builds row 2 once. It sets the table as parent and creates an empty Cells collection,
        /// then builds and adds cells 1, 2 and 3 in that order. The Add order fixes the order of
        /// the cells in the collection.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Element()
        {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2 == null))
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.Controller = this;
                // The trailing empty literal adds nothing, so the Id ends in "_trRow2".
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInform" +
                    "ationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2" +
                    "";
                // The parent is the general-information table field as it stands now. The table
                // must be built before this row to get a non-null parent.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer is called just before its Add, so the Add receives the
                // freshly set cell field. Swapping a call and its Add would add the old, possibly
                // null, value.
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Cell1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1);
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Cell2Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2);
                this.InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Cell3Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Builds row 2's first cell (CSS class "Label") and places the ActiveUntil label in it. It
        /// follows the same order as row 1's first cell: the cell is created and parented, a child
        /// list is made, then the label is built and added.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Cell1Element()
        {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1 == null))
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInform" +
                    "ationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2" +
                    "_tdCell1";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1.CssClass = "Label";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built after this cell field is set, because the label takes this
                // cell as its parent at construction.
                this.InitializeActiveUntilLabelElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1.ChildElements.Add(this._lblActiveUntilLabel);
            }
        }
        
        /// <summary>
        /// Creates the ActiveUntil label once, with sentence code
        /// "Community.Tendering.PageRedirectionEdit.dtmbActiveUntil", text "Active Until" and
        /// association to "dtmbActiveUntil". The steps match the ActiveFrom label.
        /// </summary>
        public virtual void InitializeActiveUntilLabelElement()
        {
            if ((this._lblActiveUntilLabel == null))
            {
                // This registers the same screen code as the ActiveFrom label, again through
                // AddIfNew.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionEdit");
                this._lblActiveUntilLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PageRedirectionEdit.dtmbActiveUntil");
                this._lblActiveUntilLabel.Controller = this;
                this._lblActiveUntilLabel.Id = "lblActiveUntilLabel";
                this._lblActiveUntilLabel.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1;
                // The date-time box for ActiveUntil must use the Id "dtmbActiveUntil" for this
                // association to match.
                this._lblActiveUntilLabel.AssociatedElementId = "dtmbActiveUntil";
                this._lblActiveUntilLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Until");
                // As for the ActiveFrom label, this runs only when Text is a
                // StringFormatValueWrapper. Its values go into data-sentencevalues as Key/Value
                // pairs, with an empty Key and with missing values as empty strings.
                if ((this._lblActiveUntilLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> attribValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper attribValueStringFormat = (this._lblActiveUntilLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> attribStringVal in attribValueStringFormat.Values)
                    {
                        attribValues.Add(new { Key = string.Empty, Value = ((attribStringVal.HasValue ? attribStringVal.Value : string.Empty)) });
                    }
                    this._lblActiveUntilLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
                }
            }
        }
        
        /// <summary>
        /// Builds row 2's second cell (CSS class "Field") for the ActiveUntil date-time box. It
        /// uses the same create-once steps and row 2 parent as the other row 2 cells.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Cell2Element()
        {
            if ((this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2 == null))
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2.Controller = this;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2.Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInform" +
                    "ationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow2" +
                    "_tdCell2";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2.CssClass = "Field";
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2.ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2;
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // InitializeActiveUntilElement is expected to set _dtmbActiveUntil. The Add below
                // passes whatever that field holds once the call returns.
                this.InitializeActiveUntilElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell2.ChildElements.Add(this._dtmbActiveUntil);
            }
        }
    }
}
