/*
 * Lazily builds a fieldset with a one-row form table whose three cells hold a label, a radio
 * button group for the supplier evaluation location, and an empty validation cell. Each Initialize
 * method creates its element only while its backing field is null, sets its parent from an
 * already-assigned field, then calls its child's initializer and adds that field to its own
 * collection. Calling the fieldset initializer therefore builds the whole subtree top-down. The
 * radio group reads its options and current selection from Model, so Model must be populated
 * before the build runs.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller for SupplierEvaluationQuestEdit
    /// </summary>
    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
    {

        #region Page Elements

        /// <summary>
        /// Initializes the fdsSupplierEvaluationOptionsInfoP2Gen MVCViewFieldSet
        /// </summary>
        public virtual void InitializeSupplierEvaluationOptionsInfoP2GenElement()
        {
            // The null check makes repeated calls do nothing, and because children are only added
            // inside this block, an existing fieldset never receives a second copy of the table.
            if (_fdsSupplierEvaluationOptionsInfoP2Gen == null)
            {
                // One wrapper instance is shared by help text, title and legend, so all three
                // always show the same text.
                var helpText = new StringValueWrapper("Supplier Evaluation Options");
                // Whatever _tdMainContentContainer holds at this moment becomes the parent; the
                // value is read once here and is not updated later.
                this._fdsSupplierEvaluationOptionsInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SupplierEvaluationQuestEdit.fdsSupplierEvaluationOptionsInfoP2Gen") { Controller = this, Id = @"fdsSupplierEvaluationOptionsInfoP2Gen", ParentElement = _tdMainContentContainer, HelpText = helpText, Title = helpText, Legend = helpText, SentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestEdit.fdsSupplierEvaluationOptionsInfoP2Gen.ScreenElementHelpText" };
                // The collection must exist before the table is added below, or the Add call would
                // have nothing to add to.
                _fdsSupplierEvaluationOptionsInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built only after the fieldset field is assigned, because the table
                // reads that field as its ParentElement.
                InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableElement();
                // If the table was already created by an earlier direct call, its initializer
                // skips creation, and that earlier instance, with the parent it got then, is the
                // one added here.
                _fdsSupplierEvaluationOptionsInfoP2Gen.ChildElements.Add(_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable);
            }
        }

        /// <summary>
        /// Initializes the tblSupplierEvaluationOptionsInfoTable MVCViewTable
        /// </summary>
        public virtual void InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableElement()
        {
            if (_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable == null)
            {
                // The id joins ancestor ids with underscores, giving fieldset_table; the row and
                // cells extend the same chain so each id names its full path.
                this._fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable = new MVCViewTable() { Controller = this, Id = @"fdsSupplierEvaluationOptionsInfoP2Gen_tblSupplierEvaluationOptionsInfoTable", CssClass = @"Form", ParentElement = _fdsSupplierEvaluationOptionsInfoP2Gen };
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Element();
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable.ChildElements.Add(_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the trRow1 MVCViewTableRow
        /// </summary>
        public virtual void InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Element()
        {
            if (_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1 == null)
            {
                // ParentElement reads the table field, which is already set because the table
                // initializer assigns it before calling this method.
                this._fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = @"fdsSupplierEvaluationOptionsInfoP2Gen_tblSupplierEvaluationOptionsInfoTable_trRow1", ParentElement = _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTable };
                // Rows keep their cells in a Cells collection instead of ChildElements, so the
                // cells are added there.
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cells are created and added in the order Label, Field, Validation (their
                // CssClass values); changing the call order changes the column order.
                InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Cell1Element();
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1.Cells.Add(_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1);
                InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Cell2Element();
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1.Cells.Add(_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2);
                InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Cell3Element();
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1.Cells.Add(_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initializes the tdCell1 MVCViewTableCell
        /// </summary>
        public virtual void InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Cell1Element()
        {
            if (_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1 == null)
            {
                // The label cell is built before the field cell, so the label field already exists
                // when the radio group sets AssociatedLabel; building the field cell first would
                // leave AssociatedLabel null.
                this._fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = @"fdsSupplierEvaluationOptionsInfoP2Gen_tblSupplierEvaluationOptionsInfoTable_trRow1_tdCell1", CssClass = @"Label", ParentElement = _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1 };
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWhereCanSupplierBeEvaluatedGenElement();
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1.ChildElements.Add(_lblWhereCanSupplierBeEvaluatedGen);
            }
        }

        /// <summary>
        /// Initializes the lblWhereCanSupplierBeEvaluatedGen MVCViewLabel
        /// </summary>
        public virtual void InitializeWhereCanSupplierBeEvaluatedGenElement()
        {
            if (_lblWhereCanSupplierBeEvaluatedGen == null)
            {
                // The same wrapper serves as help text, title and visible text.
                var labelText = new StringValueWrapper("Where can supplier be evaluated");
                // AssociatedElementId is the literal id given to the radio group, tying the label
                // to that control by id.
                this._lblWhereCanSupplierBeEvaluatedGen = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestEdit.lblWhereCanSupplierBeEvaluatedGen") { Controller = this, Id = @"lblWhereCanSupplierBeEvaluatedGen", ParentElement = _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell1, HelpText = labelText, Title = labelText, Text = labelText, AssociatedElementId = "rdbgSupplierEvaluationQuestLocation" };
                if (_lblWhereCanSupplierBeEvaluatedGen.Text is StringFormatValueWrapper)
                {
                    // For formatted text, each format value becomes one entry with an empty
                    // DataAttribute, and the list is serialized into the data-sentencevalues
                    // attribute.
                    var sentenceValues2 = new List<object>();
                    var screenElementHelpTextValues4 = (this._lblWhereCanSupplierBeEvaluatedGen.Text as StringFormatValueWrapper);
                    foreach (var screenElementHelpTextValue6 in screenElementHelpTextValues4.Values)
                    {
                        // A missing value becomes an empty string; for example, values "x" and a
                        // missing one give entries with DataValue "x" and DataValue "".
                        sentenceValues2.Add(new { DataAttribute = "", DataValue = screenElementHelpTextValue6.HasValue ? screenElementHelpTextValue6.Value : "" });
                    }
                    _lblWhereCanSupplierBeEvaluatedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues2);
                }
            }
        }

        /// <summary>
        /// Initializes the tdCell2 MVCViewTableCell
        /// </summary>
        public virtual void InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Cell2Element()
        {
            if (_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2 == null)
            {
                this._fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = @"fdsSupplierEvaluationOptionsInfoP2Gen_tblSupplierEvaluationOptionsInfoTable_trRow1_tdCell2", CssClass = @"Field", ParentElement = _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1 };
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSupplierEvaluationQuestLocationElement();
                _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2.ChildElements.Add(_rdbgSupplierEvaluationQuestLocation);
            }
        }

        /// <summary>
        /// Initializes the rdbgSupplierEvaluationQuestLocation MVCViewRadioButtonGroup
        /// </summary>
        public virtual void InitializeSupplierEvaluationQuestLocationElement()
        {
            if (_rdbgSupplierEvaluationQuestLocation == null)
            {
                // ItemCreator maps each node in Model.EvaluationLocations to one radio button, and
                // the ValueNode lambda reads the quest's current location each time it is called,
                // not once at build time.
                this._rdbgSupplierEvaluationQuestLocation = new MVCViewRadioButtonGroup() { Controller = this, Id = @"rdbgSupplierEvaluationQuestLocation", Name = @"rdbgSupplierEvaluationQuestLocation", ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<SupplierEvaluationLocationValueNode, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract>>(Model.EvaluationLocations, itemSupplierEvaluationQuestLocation =>
                {
                    // The sentence code appends the enum member name to the shared prefix, so a
                    // member named A gets "Marketplace.Tendering.SupplierEvaluationLocation.A".
                    return new MVCViewRadioButton(("Marketplace.Tendering.SupplierEvaluationLocation." + itemSupplierEvaluationQuestLocation.Value.ToString()))
                    {
                        // Text shows the enum member name, while Value posts its integer; a member
                        // whose underlying value is 2 posts "2".
                        Text = new StringValueWrapper(itemSupplierEvaluationQuestLocation.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemSupplierEvaluationQuestLocation.Value).ToString()),
                        Checked = ((Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.HasValue && Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.Value.Equals(itemSupplierEvaluationQuestLocation.Value))),
                    };
                })
                , ValueNode = (() => { return Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation; }), ParentElement = _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell2, AssociatedLabel = _lblWhereCanSupplierBeEvaluatedGen, DisplayVertical = true };
                // AddIfNew registers the prefix used by the button sentence codes only once, so
                // repeated builds do not add duplicates.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
                // The node identifier is attached only when the quest exists and its location node
                // is present and enabled; a disabled or missing node gets no NodeId.
                if (Model.CurrentSupplierEvaluationQuest.HasValue && (this.Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation != null && this.Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.IsEnabled))
                {
                    // The identifier wraps the location node itself and is then stored back on
                    // that node, linking the model value to this control.
                    var node8 = new MVCViewElementNodeIdentifier(this.Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation);
                    // Name matches the radio group's Name, and the label and sentence code below
                    // repeat the label's text and sentence code, so the node points back to the
                    // same control and caption.
                    node8.Name = "rdbgSupplierEvaluationQuestLocation";
                    node8.Label = new StringValueWrapper("Where can supplier be evaluated");
                    node8.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.SupplierEvaluationQuestEdit.lblWhereCanSupplierBeEvaluatedGen");
                    this.Model.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.NodeId = node8;
                }
            }
        }

        /// <summary>
        /// Initializes the tdCell3 MVCViewTableCell
        /// </summary>
        public virtual void InitializeSupplierEvaluationOptionsInfoP2GenSupplierEvaluationOptionsInfoTableRow1Cell3Element()
        {
            if (_fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell3 == null)
            {
                // The validation cell gets only a CssClass and no child collection, so it is the
                // empty third column of the row.
                this._fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = @"fdsSupplierEvaluationOptionsInfoP2Gen_tblSupplierEvaluationOptionsInfoTable_trRow1_tdCell3", CssClass = @"Validation", ParentElement = _fdsSupplierEvaluationOptionsInfoP2GenTblSupplierEvaluationOptionsInfoTableTrRow1 };
            }
        }

        #endregion
    }
}
