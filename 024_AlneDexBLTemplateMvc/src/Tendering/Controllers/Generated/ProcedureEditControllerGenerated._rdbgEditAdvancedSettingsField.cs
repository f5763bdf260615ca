/*
 * Builds part of a controller's view element tree on demand: a label and a Yes/No radio group
 * placed in table cells, and a field set that holds a table whose first row gets three cells and
 * whose second row is attached after it. Each Initialize method creates its element only while its
 * backing field is null, sets the controller and the parent element, and registers the element by
 * name through AddViewElementInstance. Container methods create a child collection, call the child
 * Initialize methods in display order and add the resulting fields. Visibility and the radio
 * group's value are read from Model.CurrentRequest through delegates, so they follow the model
 * whenever they are evaluated.
 */
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic; 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region ViewElements\Declaration

        /// <summary>
        /// !!!If view "DefineAdvancedSettings" is missing false value, then have to use a normal checkbox!!!<br />
        /// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgEditAdvancedSettingsField;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRequestConfigurations;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsRequestConfigurationsTblRequestConfigurations;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRequestConfigurationsTblRequestConfigurationsTrRow1;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3;

        /// <summary>
        /// 
		/// Type: Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRequestConfigurationsTblRequestConfigurationsTrRow2;

        #endregion

        #region ViewElements\Initialization

        #region InitializeAdvancedSettingsLabelElement

        /// <summary>
		/// Initializes "AdvancedSettingsLabel" view element (_lblAdvancedSettingsLabel)
		/// </summary>
        public virtual void InitializeAdvancedSettingsLabelElement()
        {
            #region Initialise "AdvancedSettingsLabel" view element

            // The null check makes repeated calls harmless: once built, the label is neither
            // rebuilt nor registered again.
            if (_lblAdvancedSettingsLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var lblAdvancedSettingsLabel_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit advanced settings?");
                // ParentElement receives whatever _trRowAdvancedSettingsTdCell1 holds at this
                // moment; if that cell has not been created yet, the label keeps a null parent.
                _lblAdvancedSettingsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAdvancedSettingsLabel")
                {
                    Controller = this
,
                    Id = @"lblAdvancedSettingsLabel"
,
                    ParentElement = _trRowAdvancedSettingsTdCell1
,
                    HelpText = lblAdvancedSettingsLabel_Text
,
                    Title = lblAdvancedSettingsLabel_Text
,
                    Text = lblAdvancedSettingsLabel_Text};

                // This block runs only when Text holds a StringFormatValueWrapper, whose
                // placeholder values then go to the client as a data attribute.
                if (_lblAdvancedSettingsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each placeholder value becomes an object with an empty key k and the value
                    // v, keeping the order of Values.
                    List<object> lblAdvancedSettingsLabel_Text_Values = new List<object>();
                    var xlblAdvancedSettingsLabel_Text = (_lblAdvancedSettingsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var currentValue in xlblAdvancedSettingsLabel_Text.Values)
                    {
                        // A value whose HasValue is false is sent as an empty string. For example,
                        // values 3 and an empty one give [{k:"",v:3},{k:"",v:""}].
                        lblAdvancedSettingsLabel_Text_Values.Add(new { k = string.Empty, v = currentValue.HasValue ? currentValue.Value : string.Empty });
                    }

                    // JsonHelper serializes the list into a form that can sit inside an HTML
                    // attribute.
                    _lblAdvancedSettingsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAdvancedSettingsLabel_Text_Values);
                }

                // Registration happens only inside the null check, so each name is registered once
                // per controller instance.
                AddViewElementInstance("AdvancedSettingsLabel", _lblAdvancedSettingsLabel);
            }
            #endregion
        }
        #endregion

        #region InitializeRowAdvancedSettingsCell2Element

        /// <summary>
		/// Initializes "RowAdvancedSettingsCell2" view element (_trRowAdvancedSettingsTdCell2)
		/// </summary>
        public virtual void InitializeRowAdvancedSettingsCell2Element()
        {
            #region Initialise "RowAdvancedSettingsCell2" view element

            // The cell is built at most once; later calls leave the existing cell and its children
            // untouched.
            if (_trRowAdvancedSettingsTdCell2 == null)
            {
                // The CSS class "Field" distinguishes this cell from the "Validation" cell built
                // for the same row below.
                _trRowAdvancedSettingsTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
,
                    Id = @"trRowAdvancedSettings_tdCell2"
,
                    CssClass = @"Field"
,
                    ParentElement = _trRowAdvancedSettings
                };
                // The collection must exist before the Add below, or that call would fail on a
                // null collection.
                _trRowAdvancedSettingsTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Calling the child initializer first guarantees _rdbgEditAdvancedSettingsField is
                // set before it is added; if it was built earlier, the existing instance is added.
                InitializeEditAdvancedSettingsFieldElement();
                _trRowAdvancedSettingsTdCell2.ChildElements.Add(_rdbgEditAdvancedSettingsField);

                // The cell is registered after its child is attached, so the registered instance
                // already contains the radio group.
                AddViewElementInstance("RowAdvancedSettingsCell2", _trRowAdvancedSettingsTdCell2);
            }
            #endregion
        }
        #endregion

        #region InitializeEditAdvancedSettingsFieldElement

        /// <summary>
		/// Initializes "EditAdvancedSettingsField" view element (_rdbgEditAdvancedSettingsField)<br />
		/// !!!If view "DefineAdvancedSettings" is missing false value, then have to use a normal checkbox!!!
		/// </summary>
        public virtual void InitializeEditAdvancedSettingsFieldElement()
        {
            #region Initialise "EditAdvancedSettingsField" view element

            // Because this method can also be reached through
            // InitializeRowAdvancedSettingsCell2Element, the null check stops a second instance
            // from being created.
            if (_rdbgEditAdvancedSettingsField == null)
            {
                // An empty string wrapper is shared by HelpText and Title, so neither shows text
                // of its own.
                var rdbgEditAdvancedSettingsField_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the value node is looked up again on every evaluation
                // instead of being captured here.
                _rdbgEditAdvancedSettingsField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgEditAdvancedSettingsFieldFalseText")
                {
                    Controller = this
,
                    Id = @"rdbgEditAdvancedSettingsField"
,
                    Name=@"rdbgEditAdvancedSettingsField"
,
                    ValueNode = () => Model.CurrentRequest.Value.DefineAdvancedSettings

,

                    ParentElement = _trRowAdvancedSettingsTdCell2
,
                    HelpText = rdbgEditAdvancedSettingsField_HelpText
,
                    Title = rdbgEditAdvancedSettingsField_HelpText};

                // A click posts back over Ajax to the EditAdvancedSettingsChanged action on this
                // controller and area; the form is submitted with the request (BypassFormSubmit is
                // false) and blocked while the call runs.
                _rdbgEditAdvancedSettingsField.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName =  this.ControllerName
                    ,
                    BypassFormSubmit = false
                    ,
                    ActionName = @"EditAdvancedSettingsChanged"
                    ,
                    UseAjax = true,
                    BlockForm = true
                });

                // The item creator builds the Yes and No items from the DefineAdvancedSettings
                // node read at this moment, pairing each display text with its sentence code.
                _rdbgEditAdvancedSettingsField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgEditAdvancedSettingsField, this.Model.CurrentRequest.Value.DefineAdvancedSettings, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgEditAdvancedSettingsFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgEditAdvancedSettingsFieldFalseText");
                // A node identifier is attached only when a current request exists, the node is
                // non-null and the node is enabled; in every other case the node keeps whatever
                // NodeId it already had.
                if ( this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.DefineAdvancedSettings != null && this.Model.CurrentRequest.Value.DefineAdvancedSettings.IsEnabled)
                {
                    // The identifier wraps the node itself, so it can be traced back to the model
                    // value it describes.
                    var treeElementNodeIdDefineAdvancedSettings = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.DefineAdvancedSettings);
                    // The identifier name matches the radio group's Id and Name, which ties the
                    // model node to this element.
                    treeElementNodeIdDefineAdvancedSettings.Name = "rdbgEditAdvancedSettingsField";
                    // Storing the identifier on the node makes the link reachable from the model
                    // side.
                    this.Model.CurrentRequest.Value.DefineAdvancedSettings.NodeId = treeElementNodeIdDefineAdvancedSettings;
                }

                // The action key "ProcedureEdit.EditAdvancedSettingsChanged" is passed together
                // with the radio group, matching the postback action set on OnClick above.
                GetServiceActionConfiguration(new string[] { @"ProcedureEdit.EditAdvancedSettingsChanged" }, _rdbgEditAdvancedSettingsField);
                // Registration comes last, after triggers, items and action configuration are all
                // in place.
                AddViewElementInstance("EditAdvancedSettingsField", _rdbgEditAdvancedSettingsField);
            }
            #endregion
        }
        #endregion

        #region InitializeRowAdvancedSettingsCell3Element

        /// <summary>
		/// Initializes "RowAdvancedSettingsCell3" view element (_trRowAdvancedSettingsTdCell3)
		/// </summary>
        public virtual void InitializeRowAdvancedSettingsCell3Element()
        {
            #region Initialise "RowAdvancedSettingsCell3" view element

            // Only created once; later calls do nothing.
            if (_trRowAdvancedSettingsTdCell3 == null)
            {
                // This third cell has the CSS class "Validation" and no children of its own.
                _trRowAdvancedSettingsTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
,
                    Id = @"trRowAdvancedSettings_tdCell3"
,
                    CssClass = @"Validation"
,
                    ParentElement = _trRowAdvancedSettings
                };

                // Registered under the name used in the region heading, like the other elements.
                AddViewElementInstance("RowAdvancedSettingsCell3", _trRowAdvancedSettingsTdCell3);
            }
            #endregion
        }
        #endregion

        #region InitializeRequestConfigurationsElement

        /// <summary>
		/// Initializes "RequestConfigurations" view element (_fdsRequestConfigurations)
		/// </summary>
        public virtual void InitializeRequestConfigurationsElement()
        {
            #region Initialise "RequestConfigurations" view element

            // The field set and its whole subtree are built only on the first call.
            if (_fdsRequestConfigurations == null)
            {
                // The legend wrapper holds a fixed display string.
                var fdsRequestConfigurations_Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Decimal Places Configuration");
                // IsVisible is re-evaluated on each read: it is true only when
                // DefineAdvancedSettings is non-null and has a value that is itself true, and at
                // least one of IntermediumDecimalPlaces or TotalsDecimalPlaces is visible. For
                // example, true with only TotalsDecimalPlaces visible gives true; false or no
                // value gives false.
                _fdsRequestConfigurations = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsRequestConfigurations")
                {
                    Controller = this
,
                    Id = @"fdsRequestConfigurations"
,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.DefineAdvancedSettings != null && Model.CurrentRequest.Value.DefineAdvancedSettings.HasValue && Model.CurrentRequest.Value.DefineAdvancedSettings.Value.HasValue?Model.CurrentRequest.Value.DefineAdvancedSettings.Value.Value?(Model.CurrentRequest.Value.IntermediumDecimalPlaces.IsVisible || Model.CurrentRequest.Value.TotalsDecimalPlaces.IsVisible):false:false)

                    ,
                    ParentElement = _divRequestSettingsWrapper
                   ,SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsRequestConfigurations"
                    ,
                    Legend = fdsRequestConfigurations_Legend
                };
                // The child collection is created before the table is added to it.
                _fdsRequestConfigurations.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The table initializer in turn builds its rows, so the whole subtree exists when
                // the table is added.
                InitializeRequestConfigurationsRequestConfigurationsElement();
                _fdsRequestConfigurations.ChildElements.Add(_fdsRequestConfigurationsTblRequestConfigurations);

                // The field set is registered after its subtree is complete.
                AddViewElementInstance("RequestConfigurations", _fdsRequestConfigurations);
            }
            #endregion
        }
        #endregion

        #region InitializeRequestConfigurationsRequestConfigurationsElement

        /// <summary>
		/// Initializes "RequestConfigurationsRequestConfigurations" view element (_fdsRequestConfigurationsTblRequestConfigurations)
		/// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsElement()
        {
            #region Initialise "RequestConfigurationsRequestConfigurations" view element

            // The table is created once; its ParentElement points at the field set, which must
            // already be assigned for the link to be non-null.
            if (_fdsRequestConfigurationsTblRequestConfigurations == null)
            {
                // The CSS class "Form" is the only styling set on the table.
                _fdsRequestConfigurationsTblRequestConfigurations = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this
,
                    Id = @"fdsRequestConfigurations_tblRequestConfigurations"
,
                    CssClass = @"Form"
,

                    ParentElement = _fdsRequestConfigurations
                };
                // The collection must exist before either row is added.
                _fdsRequestConfigurationsTblRequestConfigurations.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Row 1 is built and added before row 2, which fixes their display order.
                InitializeRequestConfigurationsRequestConfigurationsRow1Element();
                // If the row field was already set, the existing row is added here instead of a
                // new one.
                _fdsRequestConfigurationsTblRequestConfigurations.ChildElements.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1);

                // Row 2 follows row 1 in the table's children.
                InitializeRequestConfigurationsRequestConfigurationsRow2Element();
                _fdsRequestConfigurationsTblRequestConfigurations.ChildElements.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2);

                // The table is registered after both rows are attached.
                AddViewElementInstance("RequestConfigurationsRequestConfigurations", _fdsRequestConfigurationsTblRequestConfigurations);
            }
            #endregion
        }
        #endregion

        #region InitializeRequestConfigurationsRequestConfigurationsRow1Element

        /// <summary>
		/// Initializes "RequestConfigurationsRequestConfigurationsRow1" view element (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1)
		/// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Element()
        {
            #region Initialise "RequestConfigurationsRequestConfigurationsRow1" view element

            // The row is created once; repeated calls neither rebuild nor re-register it.
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1 == null)
            {
                // The row's IsVisible follows IntermediumDecimalPlaces.IsVisible on each
                // evaluation, so it hides with that field without being rebuilt.
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
,
                    Id = @"fdsRequestConfigurations_tblRequestConfigurations_trRow1"
,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.IntermediumDecimalPlaces.IsVisible)

                    ,

                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurations
                };
                // Rows hold their children in Cells, a cell collection, rather than in
                // ChildElements as the table and field set do.
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Each cell initializer runs just before its field is added, so the cells appear
                // in order 1, 2, 3.
                InitializeRequestConfigurationsRequestConfigurationsRow1Cell1Element();
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1);

                // The second cell is added after the first, keeping column order.
                InitializeRequestConfigurationsRequestConfigurationsRow1Cell2Element();
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2);

                // The third cell completes the row's three columns.
                InitializeRequestConfigurationsRequestConfigurationsRow1Cell3Element();
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3);

                // The row is registered only after all three cells are attached.
                AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1);
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
