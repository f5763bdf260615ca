/*
 * Builds, on first request, the view elements for two rows of the amendment financial settings
 * table: the radio group for warranties by lots, groups or stages with its third cell, and the
 * seriousness row with its label cell and label. Each initializer creates its element only while
 * the backing field is null, sets its parent to an already-built field and registers it with
 * AddViewElementInstance. The seriousness row initializer runs its children's initializers and
 * adds their results as cells, so the row is built before its children. All values and states are
 * read from the current amendment's financial settings on the model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Handlers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
    : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Instance of a <see cref="MVCViewTable" /> representing the "tblFinancialSettingsAmendmentTable" element.
        /// </summary>
        /// <summary>
        /// Instance of a <see cref="MVCViewTableRow" /> representing the "trWarrantiesByLotsGroupsStagesAmendmentRow" element.
        /// </summary>
        protected MVCViewTableRow _trWarrantiesByLotsGroupsStagesAmendmentRow;
        /// <summary>
        /// Instance of a <see cref="MVCViewLabel" /> representing the "lblWarrantiesByLotsGroupsStagesAmendmentLabel" element.
        /// </summary>
        protected MVCViewLabel _lblWarrantiesByLotsGroupsStagesAmendmentLabel;
        /// <summary>
        /// Instance of a <see cref="MVCViewTableCell" /> representing the "tdWarrantiesByLotsGroupsStagesAmendmentFieldCell" element.
        /// </summary>
        protected MVCViewTableCell _tdWarrantiesByLotsGroupsStagesAmendmentFieldCell;
        /// <summary>
        /// Instance of a <see cref="MVCViewRadioButtonGroup" /> representing the "rdbgWarrantiesByLotsGroupsStagesAmendmentField" element.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgWarrantiesByLotsGroupsStagesAmendmentField;
        /// <summary>
        /// Instance of a <see cref="MVCViewTableCell" /> representing the "trWarrantiesByLotsGroupsStagesAmendmentRow_tdCell3" element.
        /// </summary>
        protected MVCViewTableCell _trWarrantiesByLotsGroupsStagesAmendmentRowTdCell3;
        /// <summary>
        /// Instance of a <see cref="MVCViewTableRow" /> representing the "trSeriousnessAmendmentRow" element.
        /// </summary>
        protected MVCViewTableRow _trSeriousnessAmendmentRow;
        /// <summary>
        /// Instance of a <see cref="MVCViewTableCell" /> representing the "tdSeriousnessAmendmentLabelCell" element.
        /// </summary>
        protected MVCViewTableCell _tdSeriousnessAmendmentLabelCell;
        /// <summary>
        /// Instance of a <see cref="MVCViewLabel" /> representing the "lblSeriousnessAmendmentLabel" element.
        /// </summary>
        protected MVCViewLabel _lblSeriousnessAmendmentLabel;
        /// <summary>
        /// Instance of a <see cref="MVCViewTableCell" /> representing the "tdSeriousnessAmendmentFieldCell" element.
        /// </summary>
        protected MVCViewTableCell _tdSeriousnessAmendmentFieldCell;
        /// <summary>
        /// Instance of a <see cref="MVCViewTableCell" /> representing the "trSeriousnessAmendmentRow_tdCell3" element.
        /// </summary>
        protected MVCViewTableCell _trSeriousnessAmendmentRowTdCell3;









        /// <summary>
        /// Initializes the "WarrantiesByLotsGroupsStagesAmendmentField" element.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesAmendmentFieldElement()
        {
            // The null check keeps repeat calls from building a second radio group or registering
            // it twice.
            if (_rdbgWarrantiesByLotsGroupsStagesAmendmentField == null)
            {
                // One wrapper instance serves as both HelpText and Title, so the two stay equal.
                var defaultHintValue = new StringValueWrapper("");

                // The enable rule parses as (node enabled && expiry flag has a value) ? !expiry :
                // false. With the node enabled and AdvancedContractManagementExpired holding
                // false, the group is enabled. If the flag holds true, or holds no value, the
                // group is disabled. The rule is evaluated once here, not on each read.
                this._rdbgWarrantiesByLotsGroupsStagesAmendmentField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgWarrantiesByLotsGroupsStagesAmendmentFieldFalseText")
                {
                    Controller = this,
                    Id = @"rdbgWarrantiesByLotsGroupsStagesAmendmentField",
                    Name = @"rdbgWarrantiesByLotsGroupsStagesAmendmentField",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages,
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdWarrantiesByLotsGroupsStagesAmendmentFieldCell,
                    HelpText = defaultHintValue,
                    Title = defaultHintValue,                   //force HintValue to be the same as HelpText also
                };

                // Linking the label sets up the pairing between the group and its label element.
                _rdbgWarrantiesByLotsGroupsStagesAmendmentField.AssociatedLabel = _lblWarrantiesByLotsGroupsStagesAmendmentLabel;
                // A click sends an Ajax postback to WarrantiesByLotsGroupsStagesChanged on this
                // area and controller. The form is still submitted, since BypassFormSubmit is
                // false, and it is blocked while the request runs.
                _rdbgWarrantiesByLotsGroupsStagesAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "WarrantiesByLotsGroupsStagesChanged",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Two boolean options are generated from the same model node, shown as "Yes" for
                // true and "No" for false. Each option has its own sentence code.
                _rdbgWarrantiesByLotsGroupsStagesAmendmentField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgWarrantiesByLotsGroupsStagesAmendmentField, Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgWarrantiesByLotsGroupsStagesAmendmentFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgWarrantiesByLotsGroupsStagesAmendmentFieldFalseText");

                // Each link in the model chain is checked before the node is written to, and the
                // identifier is attached only while the node is enabled.
                if (Model.CurrentAmendment.HasValue
                    && Model.CurrentAmendment.Value.FinancialSettings.HasValue
                    && !ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages, null)
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.IsEnabled)
                {
                    var nodeName = Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages;
                    // The identifier puts on the node the field name, which matches the element
                    // Id, the display label and the label's sentence code.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(nodeName)
                    {
                        Name = "rdbgWarrantiesByLotsGroupsStagesAmendmentField",
                        Label = new StringValueWrapper("Warranties by lots, groups or stages"),
                        SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblWarrantiesByLotsGroupsStagesAmendmentLabel")
                    };
                    // The identifier is stored on the model node itself, so later code working
                    // with the node can find this field's name and label.
                    nodeName.NodeId = nodeIdentifier;
                }

                // The group is configured for the
                // ChangeRequestSettingsForAmendmentSupport.WarrantiesByLotsGroupsStagesChanged
                // service action, the same action its click trigger posts to.
                this.GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.WarrantiesByLotsGroupsStagesChanged" }, _rdbgWarrantiesByLotsGroupsStagesAmendmentField);
                // The group is registered under a key without the "rdbg" prefix.
                AddViewElementInstance("WarrantiesByLotsGroupsStagesAmendmentField", _rdbgWarrantiesByLotsGroupsStagesAmendmentField);
            }
        }
        /// <summary>
        /// Initializes the "trWarrantiesByLotsGroupsStagesAmendmentRow_tdCell3" element.
        /// </summary>
        public virtual void InitializeWarrantiesByLotsGroupsStagesAmendmentRowCell3Element()
        {
            // The cell's ParentElement is read from the row field at this moment. If the row has
            // not been built yet, the cell keeps a null parent, and a later call does not repair
            // it because of this guard.
            if (_trWarrantiesByLotsGroupsStagesAmendmentRowTdCell3 == null)
            {
                // The "Validation" CSS class marks this as the third cell of the row.
                this._trWarrantiesByLotsGroupsStagesAmendmentRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trWarrantiesByLotsGroupsStagesAmendmentRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trWarrantiesByLotsGroupsStagesAmendmentRow
                };

                // The key drops the "tr" and "_td" parts of the element Id.
                AddViewElementInstance("WarrantiesByLotsGroupsStagesAmendmentRowCell3", _trWarrantiesByLotsGroupsStagesAmendmentRowTdCell3);
            }
        }
        /// <summary>
        /// Initializes the "trSeriousnessAmendmentRow" element.
        /// </summary>
        public virtual void InitializeSeriousnessAmendmentRowElement()
        {
            // The row and its three cells are built together on the first call only.
            if (this._trSeriousnessAmendmentRow == null)
            {
                // Visibility is wrapped in a delegate, so it is worked out from the model when
                // read. The row shows only when Warranties holds true and Seriousness is visible,
                // and then it follows Seriousness.IsEnabled. For example, with Warranties true,
                // Seriousness visible and Seriousness disabled, the row is hidden.
                this._trSeriousnessAmendmentRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trSeriousnessAmendmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.IsVisible ? Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness.IsEnabled : false),
                    ParentElement = this._tblFinancialSettingsAmendmentTable
                };
                // The cell collection must exist before the Add calls below.
                _trSeriousnessAmendmentRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the label cell receives a non-null
                // ParentElement.
                InitializeSeriousnessAmendmentLabelCellElement();
                // Cells are added in column order: label, field, then the third cell.
                _trSeriousnessAmendmentRow.Cells.Add(this._tdSeriousnessAmendmentLabelCell);
                // The field cell is built after the label cell, matching the order in which it is
                // added.
                InitializeSeriousnessAmendmentFieldCellElement();
                _trSeriousnessAmendmentRow.Cells.Add(this._tdSeriousnessAmendmentFieldCell);
                // The third cell is created last and ends the row.
                InitializeSeriousnessAmendmentRowCell3Element();
                _trSeriousnessAmendmentRow.Cells.Add(this._trSeriousnessAmendmentRowTdCell3);
                // Registration happens only after all three cells are attached.
                AddViewElementInstance("SeriousnessAmendmentRow", this._trSeriousnessAmendmentRow);
            }
        }
        /// <summary>
        /// Initializes the "tdSeriousnessAmendmentLabelCell" element.
        /// </summary>
        public virtual void InitializeSeriousnessAmendmentLabelCellElement()
        {
            // The guard makes this safe to call again from the row initializer. A cell built
            // before the row, however, would keep a null parent.
            if ((this._tdSeriousnessAmendmentLabelCell == null))
            {
                // Label cells use the "Label" CSS class, unlike the third cell's "Validation".
                this._tdSeriousnessAmendmentLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdSeriousnessAmendmentLabelCell",
                    CssClass = @"Label",
                    ParentElement = this._trSeriousnessAmendmentRow
                };

                // The child collection is created before the label is built and added to it.
                this._tdSeriousnessAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned by this point, so the label's ParentElement refers to
                // this cell.
                InitializeSeriousnessAmendmentLabelElement();
                // The label is the only child element of the cell.
                this._tdSeriousnessAmendmentLabelCell.ChildElements.Add(this._lblSeriousnessAmendmentLabel);
                // The cell is registered after its child is in place.
                AddViewElementInstance("SeriousnessAmendmentLabelCell", this._tdSeriousnessAmendmentLabelCell);
            }
        }
        /// <summary>
        /// Initializes the "lblSeriousnessAmendmentLabel" element.
        /// </summary>
        public virtual void InitializeSeriousnessAmendmentLabelElement()
        {
            // The label is created once and reused by later calls.
            if (_lblSeriousnessAmendmentLabel == null)
            {
                // One wrapper supplies Text, HelpText and Title, so all three show the same
                // string.
                var defaultHintValue = new StringValueWrapper("Seriousness of the offer");
                // AssociatedElementId ties the label to the seriousness radio group by its Id, not
                // by an object reference.
                this._lblSeriousnessAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSeriousnessAmendmentLabel")
                {
                    Controller = this,
                    Id = @"lblSeriousnessAmendmentLabel",
                    ParentElement = this._tdSeriousnessAmendmentLabelCell,
                    AssociatedElementId = "rdbgSeriousnessAmendmentField",
                    Text = defaultHintValue,
                    HelpText = defaultHintValue,
                    Title = defaultHintValue, //force HintValue to be the same as HelpText also
                };

                // A data attribute is added only when the label text is a format wrapper with
                // substitution values.
                if (_lblSeriousnessAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    // Each entry pairs an empty string with one format value.
                    var values = new List<object>();
                    var format = _lblSeriousnessAmendmentLabel.Text as StringFormatValueWrapper;
                    // Values are copied in order, so the attribute keeps the format's placeholder
                    // order.
                    foreach (IValueWrapper<string> v in format.Values)
                    {
                        // A value that is not set becomes an empty string. For example, "A"
                        // followed by an unset value gives ("", "A") and then ("", "").
                        values.Add(new Tuple<string, string>(string.Empty, v.HasValue ? v.Value : string.Empty));
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute.
                    _lblSeriousnessAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The label is registered under a key without the "lbl" prefix.
                AddViewElementInstance("SeriousnessAmendmentLabel", _lblSeriousnessAmendmentLabel);
            }
        }
    }
}
