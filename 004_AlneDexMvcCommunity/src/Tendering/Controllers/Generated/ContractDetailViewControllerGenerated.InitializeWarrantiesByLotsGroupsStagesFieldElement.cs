/*
 * Builds the read-only yes/no view elements for two rows of the contract detail financial
 * settings: the field and validation cell of the warranties-by-lots row, and the whole seriousness
 * row with its label, field and validation cells. Each initializer returns early once its backing
 * field is set, so repeated calls keep the first instance. A row initializer creates its cells in
 * order and adds them, and each cell does the same with its child element. Each radio group reads
 * its model node through a lambda and, when that node exists and is enabled, gives the node an
 * identifier with name, label and sentence code.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;


    #endregion

    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldElement() {
            // Without this guard a second call would build a new group and leave the one already
            // added to the parent cell out of date.
            if (_rdbgWarrantiesByLotsGroupsStagesField != null) return;
            // One empty wrapper serves as both help text and title, so both render empty.
            var h_text = new StringValueWrapper("");
            // ValueNode is a lambda, so the node is looked up each time it is read, not now;
            // IsEnabled false makes the group read-only. ParentElement takes whatever the field
            // cell holds at this moment.
            _rdbgWarrantiesByLotsGroupsStagesField = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgWarrantiesByLotsGroupsStagesFieldFalseText") {Controller = this, Id = "rdbgWarrantiesByLotsGroupsStagesField", Name = "rdbgWarrantiesByLotsGroupsStagesField", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages, IsEnabled = false, ParentElement = _tdWarrantiesByLotsGroupsStagesFieldCell, HelpText = h_text, Title = h_text};
            // The label field is read now, so it is null unless the label was initialized before
            // this call.
            _rdbgWarrantiesByLotsGroupsStagesField.AssociatedLabel = _lblWarrantiesByLotsGroupsStagesLabel;
            // Unlike ValueNode, the node is passed here as evaluated now, along with the Yes/No
            // display texts and the sentence codes for the true and false choices.
            _rdbgWarrantiesByLotsGroupsStagesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgWarrantiesByLotsGroupsStagesField, Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgWarrantiesByLotsGroupsStagesFieldTrueText", "Community.Tendering.ContractDetailView.rdbgWarrantiesByLotsGroupsStagesFieldFalseText");
            // Short-circuit order means each part is only reached when the one before it holds;
            // ReferenceEquals tests for null without calling any overloaded == operator.
            if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages, null) && Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.IsEnabled) {
                // The identifier links the model node back to this element's name and its label
                // text, so only enabled nodes carry one.
                var _nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages);
                _nodeId.Name = "rdbgWarrantiesByLotsGroupsStagesField";
                _nodeId.Label = new StringValueWrapper("Warranties by lots, groups or stages");
                _nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblWarrantiesByLotsGroupsStagesLabel");
                Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.NodeId = _nodeId;
            }
        }

        public virtual void InitializeWarrantiesByLotsGroupsStagesRowCell3Element() {
            if (_trWarrantiesByLotsGroupsStagesRowTdCell3 != null) return;
            // Third column of the row, styled with the "Validation" class.
            _trWarrantiesByLotsGroupsStagesRowTdCell3 = new MVCViewTableCell {Controller = this, Id = "trWarrantiesByLotsGroupsStagesRow_tdCell3", CssClass = "Validation", ParentElement = _trWarrantiesByLotsGroupsStagesRow};
        }

        public virtual void InitializeSeriousnessRowElement() {
            if (_trSeriousnessRow != null) return;
            // The visibility delegate is evaluated when read: with no Warranties value the &&
            // chain stops before Value.Value, so the row is hidden; with false it is hidden, and
            // with true it is shown. The row field is set here before any cell is built, so each
            // cell gets this row as its parent.
            _trSeriousnessRow = new MVCViewTableRow {Controller = this, Id = "trSeriousnessRow", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value)), ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable};
            _trSeriousnessRow.Cells = new MVCViewTableCellCollection();
            // Label first, so that the field initialized next can find the label for
            // AssociatedLabel; the add order fixes the columns as label, field, validation.
            InitializeSeriousnessLabelCellElement();
            _trSeriousnessRow.Cells.Add(_tdSeriousnessLabelCell);
            InitializeSeriousnessFieldCellElement();
            _trSeriousnessRow.Cells.Add(_tdSeriousnessFieldCell);
            InitializeSeriousnessRowCell3Element();
            _trSeriousnessRow.Cells.Add(_trSeriousnessRowTdCell3);
        }

        public virtual void InitializeSeriousnessLabelCellElement() {
            if (_tdSeriousnessLabelCell != null) return;
            _tdSeriousnessLabelCell = new MVCViewTableCell {Controller = this, Id = "tdSeriousnessLabelCell", CssClass = "Label", ParentElement = _trSeriousnessRow};
            _tdSeriousnessLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeSeriousnessLabelElement();
            _tdSeriousnessLabelCell.ChildElements.Add(_lblSeriousnessLabel);
        }

        public virtual void InitializeSeriousnessLabelElement() {
            if (_lblSeriousnessLabel != null) return;
            var h_text = new StringValueWrapper("Seriousness of the offer");
            // AssociatedElementId matches the Id given to the seriousness radio group, tying the
            // label to that field.
            _lblSeriousnessLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSeriousnessLabel") {Controller = this, Id = "lblSeriousnessLabel", ParentElement = _tdSeriousnessLabelCell, HelpText = h_text, Title = h_text, Text = h_text, AssociatedElementId = "rdbgSeriousnessField"};
            // This branch runs only when Text is a format wrapper. Each format value becomes a
            // pair of an empty string and its text, or an empty string when it has no value; for
            // "A" and an unset value this gives ("", "A") and ("", "").
            if (_lblSeriousnessLabel.Text is StringFormatValueWrapper) {
                var _lstValues = new List<object>();
                var _formatValue = _lblSeriousnessLabel.Text as StringFormatValueWrapper;
                foreach (var _value in _formatValue.Values) {
                    _lstValues.Add(new Tuple<string, string>(string.Empty, _value.HasValue ? _value.Value : string.Empty));
                }
                // The pair list is serialized as JSON into an HTML attribute on the label.
                _lblSeriousnessLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lstValues);
            }
        }

        public virtual void InitializeSeriousnessFieldCellElement() {
            if (_tdSeriousnessFieldCell != null) return;
            // The field cell spans four columns, so the row takes label, four field columns and
            // the validation column.
            _tdSeriousnessFieldCell = new MVCViewTableCell {Controller = this, Id = "tdSeriousnessFieldCell", CssClass = "Field", ParentElement = _trSeriousnessRow, ColumnSpan = new IntValueWrapper(4)};
            _tdSeriousnessFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeSeriousnessFieldElement();
             _tdSeriousnessFieldCell.ChildElements.Add(_rdbgSeriousnessField);
            _tdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
        }

        public virtual void InitializeSeriousnessFieldElement() {
            if (_rdbgSeriousnessField != null) return;
            var h_text = new StringValueWrapper("");
            // Same pattern as the warranties field: read-only group bound lazily to the
            // Seriousness node, with empty help text and title.
            _rdbgSeriousnessField = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgSeriousnessFieldFalseText") {Controller = this, Id = "rdbgSeriousnessField", Name = "rdbgSeriousnessField", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.Seriousness, IsEnabled = false, ParentElement = _tdSeriousnessFieldCell, HelpText = h_text, Title = h_text};
            // Set by the row initializer before this runs, so the label is not null when reached
            // through the row.
            _rdbgSeriousnessField.AssociatedLabel = _lblSeriousnessLabel;
            // The Seriousness node is evaluated now for the item creator, with Yes/No texts and
            // true/false sentence codes.
            _rdbgSeriousnessField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSeriousnessField, Model.ContractDetail.Value.FinancialSettings.Value.Seriousness, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgSeriousnessFieldTrueText", "Community.Tendering.ContractDetailView.rdbgSeriousnessFieldFalseText");
            // The identifier is attached only when both parent values exist and the Seriousness
            // node is non-null and enabled.
            if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.Seriousness, null) && Model.ContractDetail.Value.FinancialSettings.Value.Seriousness.IsEnabled) {
                var _nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.Seriousness);
                _nodeId.Name = "rdbgSeriousnessField";
                _nodeId.Label = new StringValueWrapper("Seriousness of the offer");
                _nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblSeriousnessLabel");
                Model.ContractDetail.Value.FinancialSettings.Value.Seriousness.NodeId = _nodeId;
            }
        }

        public virtual void InitializeSeriousnessRowCell3Element() {
            // Validation cell closing the seriousness row, created with that row as its parent.
            if (_trSeriousnessRowTdCell3 != null) return;
            _trSeriousnessRowTdCell3 = new MVCViewTableCell {Controller = this, Id = "trSeriousnessRow_tdCell3", CssClass = "Validation", ParentElement = _trSeriousnessRow};
        }
    }
}
