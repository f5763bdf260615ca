/*
 * Builds part of the view-element tree for the amendment change-request settings page: a yes/no
 * radio group for advanced settings, a validation cell, and a fieldset that holds a table of
 * decimal-place rows. Each initializer creates its element only while its backing field is null,
 * points it at a parent field, and registers it through AddViewElementInstance under a key.
 * Container initializers first create an empty child collection, then call each child initializer,
 * then add that child's field, so the child field is set before it is added. Parent fields are
 * read when the child is constructed, so a parent's field must already be assigned for the link to
 * be set. Visibility and value bindings are lambdas that read Model only when evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    using System.Configuration;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Resources;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Translator;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.Querying;
    using Fenlalio.CommonLibrary.Services.Contracts.Translator;
    using Fenlalio.CommonLibrary.MvcLib.Resources;


    /// <summary>
    /// Control class for ChangeRequestSettingsForAmendmentSupport controller.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        /// <summary>
        /// Creates the advanced-settings radio group once; later calls find the field set and do
        /// nothing, so the postback trigger and item creator are attached only once.
        /// </summary>
        public virtual void InitializeEditAdvancedSettingsFieldElement() {
            if (_rdbgEditAdvancedSettingsField == null) {
                // The empty wrapper serves as both HelpText and Title, so both show the same text.
                StringValueWrapper helpText = new StringValueWrapper("");
                // The constructor receives the same sentence code that is later passed as the
                // false-item text to the item creator.
                _rdbgEditAdvancedSettingsField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgEditAdvancedSettingsFieldFalseText") {
                    Controller = this,
                    Id = "rdbgEditAdvancedSettingsField",
                    Name = "rdbgEditAdvancedSettingsField",
                    ValueNode = (() => Model.CurrentAmendment.Value.DefineAdvancedSettings),
                    ParentElement = _trRowAdvancedSettingsTdCell2,
                    HelpText = helpText,
                    Title = helpText};
                // Clicking an item posts back by Ajax to the EditAdvancedSettingsChanged action of
                // this controller and area; BypassFormSubmit false sends the form values with it,
                // and BlockForm blocks the form during the request.
                _rdbgEditAdvancedSettingsField.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "EditAdvancedSettingsChanged", UseAjax = true, BlockForm = true});
                // The boolean creator builds the two items from the DefineAdvancedSettings node,
                // with the literal texts Yes and No and a sentence code for the true and the false
                // item.
                _rdbgEditAdvancedSettingsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgEditAdvancedSettingsField, Model.CurrentAmendment.Value.DefineAdvancedSettings, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgEditAdvancedSettingsFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgEditAdvancedSettingsFieldFalseText");
                // The node id is attached only when an amendment exists, its
                // DefineAdvancedSettings node is not null and that node is enabled; for a disabled
                // node NodeId is left as it was.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.DefineAdvancedSettings != null && Model.CurrentAmendment.Value.DefineAdvancedSettings.IsEnabled) {
                    MVCViewElementNodeIdentifier fieldNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DefineAdvancedSettings);
                    fieldNodeId.Name = "rdbgEditAdvancedSettingsField";
                    // Gives the model node an identifier carrying the element's Name, so the node
                    // and the radio group share the name rdbgEditAdvancedSettingsField.
                    Model.CurrentAmendment.Value.DefineAdvancedSettings.NodeId = fieldNodeId;
                }
                // Passes the group together with the EditAdvancedSettingsChanged service action
                // key to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string> { "ChangeRequestSettingsForAmendmentSupport.EditAdvancedSettingsChanged" }, _rdbgEditAdvancedSettingsField);
                // The registration key EditAdvancedSettingsField differs from the element Id,
                // which keeps the rdbg prefix.
                this.AddViewElementInstance("EditAdvancedSettingsField", _rdbgEditAdvancedSettingsField);
            }
        }

        /// <summary>
        /// Creates the third cell of the advanced-settings row, styled with the Validation class;
        /// it gets no child elements here.
        /// </summary>
        public virtual void InitializeRowAdvancedSettingsCell3Element() {
            if (_trRowAdvancedSettingsTdCell3 == null) {
                _trRowAdvancedSettingsTdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trRowAdvancedSettings_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowAdvancedSettings};
                this.AddViewElementInstance("RowAdvancedSettingsCell3", _trRowAdvancedSettingsTdCell3);
            }
        }

        /// <summary>
        /// Builds the decimal-places fieldset and, through its child initializer, the whole table
        /// below it.
        /// </summary>
        public virtual void InitializeRequestConfigurationsElement() {
            if (_fdsRequestConfigurations == null) {
                StringValueWrapper helpText = new StringValueWrapper("Decimal Places Configuration");
                // Visibility is evaluated on each read: it needs DefineAdvancedSettings present
                // and true, at least one of the two decimal-place nodes visible, and
                // IsPublicityAmendment false. For example, advanced settings true, intermedium
                // visible, totals hidden and not a publicity amendment gives true; the same with a
                // publicity amendment gives false.
                _fdsRequestConfigurations = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsRequestConfigurations") {
                    Controller = this,
                    Id = "fdsRequestConfigurations",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (((Model.CurrentAmendment.Value.DefineAdvancedSettings != null) 
                                    && Model.CurrentAmendment.Value.DefineAdvancedSettings.HasValue) 
                                    && (Model.CurrentAmendment.Value.DefineAdvancedSettings.Value == true) 
                                    && (Model.CurrentAmendment.Value.IntermediumDecimalPlaces.IsVisible || Model.CurrentAmendment.Value.TotalsDecimalPlaces.IsVisible) 
                                    && (Model.IsPublicityAmendment.Value.Value == false))),
                    ParentElement = _divRequestSettingsWrapper,
                    SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsRequestConfigurations",
                    Legend = new StringValueWrapper("Decimal Places Configuration")};
                
                // The collection must exist before the child table is added; the child initializer
                // sets the table field that the next line adds.
                this._fdsRequestConfigurations.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestConfigurationsRequestConfigurationsElement();
                this._fdsRequestConfigurations.ChildElements.Add(_fdsRequestConfigurationsTblRequestConfigurations);
                this.AddViewElementInstance("RequestConfigurations", _fdsRequestConfigurations);
            }
        }

        /// <summary>
        /// Creates the form table inside the fieldset with two rows, in the order they are
        /// initialized.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsElement() {
            if (_fdsRequestConfigurationsTblRequestConfigurations == null) {
                _fdsRequestConfigurationsTblRequestConfigurations = new MVCViewTable(null) {
                    Controller = this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations",
                    CssClass = "Form",
                    ParentElement = _fdsRequestConfigurations};
                
                this._fdsRequestConfigurationsTblRequestConfigurations.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 1 is initialized and added before row 2, which fixes their order in
                // ChildElements.
                this.InitializeRequestConfigurationsRequestConfigurationsRow1Element();
                this._fdsRequestConfigurationsTblRequestConfigurations.ChildElements.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1);
                this.InitializeRequestConfigurationsRequestConfigurationsRow2Element();
                this._fdsRequestConfigurationsTblRequestConfigurations.ChildElements.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2);
                this.AddViewElementInstance("RequestConfigurationsRequestConfigurations", _fdsRequestConfigurationsTblRequestConfigurations);
            }
        }

        /// <summary>
        /// Row 1 follows the visibility of IntermediumDecimalPlaces, so it can be hidden while the
        /// fieldset stays shown because the totals node is visible.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Element() {
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1 == null) {
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.IntermediumDecimalPlaces.IsVisible),
                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurations};
                
                // Rows keep their cells in Cells rather than ChildElements; the three cells are
                // added in order cell 1, 2, 3.
                this._fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeRequestConfigurationsRequestConfigurationsRow1Cell1Element();
                this._fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1);
                this.InitializeRequestConfigurationsRequestConfigurationsRow1Cell2Element();
                this._fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2);
                this.InitializeRequestConfigurationsRequestConfigurationsRow1Cell3Element();
                this._fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3);
                this.AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1);
            }
        }

        /// <summary>
        /// The first cell of row 1 uses the Label class and holds the label for the intermedium
        /// decimal places.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Cell1Element() {
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1 == null) {
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1};
                
                this._fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNumberOfIntermediumDecimalPlacGenElement();
                this._fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1.ChildElements.Add(_lblNumberOfIntermediumDecimalPlacGen);
                this.AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1Cell1", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Creates the label once and registers it; the label text is a fixed wrapper shared with
        /// HelpText and Title.
        /// </summary>
        public virtual void InitializeNumberOfIntermediumDecimalPlacGenElement() {
            if (_lblNumberOfIntermediumDecimalPlacGen == null) {
                StringValueWrapper helpText = new StringValueWrapper("Number of intermedium decimal places:");
                _lblNumberOfIntermediumDecimalPlacGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblNumberOfIntermediumDecimalPlacGen") {
                    Controller = this,
                    Id = "lblNumberOfIntermediumDecimalPlacGen",
                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText};
                // When the text is a format wrapper, its placeholder values are exposed to the
                // page as a data attribute.
                if (_lblNumberOfIntermediumDecimalPlacGen.Text is StringFormatValueWrapper) {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper formatValue = (_lblNumberOfIntermediumDecimalPlacGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty Context and its value, or
                    // an empty string when it has none; values "2" and an empty wrapper give
                    // [{Context:"",Value:"2"},{Context:"",Value:""}].
                    foreach (IValueWrapper<string> tmpWrapper in formatValue.Values) {
                        sentencevalues.Add(new {Context = string.Empty, Value = tmpWrapper.HasValue ? tmpWrapper.Value : string.Empty});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // label.
                    _lblNumberOfIntermediumDecimalPlacGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
                // Registers the finished label; the caller then adds the label field to cell 1's
                // children.
                this.AddViewElementInstance("NumberOfIntermediumDecimalPlacGen", _lblNumberOfIntermediumDecimalPlacGen);
            }
        }
    }
}
