/*
 * Builds, on first use, the view elements of a compliance row in the financial settings table. The
 * row holds a label cell, a field cell with a Yes/No radio button group bound to the request's
 * Compliance node, and an empty validation cell; a separate method builds the validation cell of
 * the seriousness value row. Each Initialize method creates its element only while its backing
 * field is null, and it initializes children before adding them, so InitializeComplianceRowElement
 * builds the whole row. Every element is registered by name through AddViewElementInstance.
 * Children take the row and cell fields as ParentElement, so a child initialized before its parent
 * gets a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using CommonBusinessModels = AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using CommonBusinessServices = AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the row and its elements. Each stays null until its Initialize method
        /// runs, and the null check there makes any later call reuse the first instance.
        /// </summary>
        protected MVCViewTableRow _trComplianceRow;
        protected MVCViewTableCell _tdComplianceLabelCell;
        protected MVCViewLabel _lblComplianceLabel;
        protected MVCViewTableCell _tdComplianceFieldCell;
        protected MVCViewRadioButtonGroup _rdbgComplianceField;
        protected MVCViewTableCell _trComplianceRowTdCell3;
        /// <summary>
        /// The new cell's parent is whatever _trSeriousnessValueRow holds at the time of the call,
        /// so the parent link is only set if that row already exists.
        /// </summary>
        public virtual void InitializeSeriousnessValueRowCell3Element()
        {
            if (_trSeriousnessValueRowTdCell3 == null)
            {
                _trSeriousnessValueRowTdCell3 = new MVCViewTableCell { Controller = this, Id = "trSeriousnessValueRow_tdCell3", CssClass = "Validation", ParentElement = _trSeriousnessValueRow };
                AddViewElementInstance("SeriousnessValueRowCell3", _trSeriousnessValueRowTdCell3);
            }
        }

        public virtual void InitializeComplianceRowElement()
        {
            if (_trComplianceRow == null)
            {
                // The visibility delegate is evaluated on every read. The row shows only when
                // Warranties has a value and that value is true; false or no value hides it. The
                // && chain reads the inner Value only after HasValue has passed.
                _trComplianceRow = new MVCViewTableRow( ) { Controller = this, Id = "trComplianceRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && (object)Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value), ParentElement = _tblFinancialSettingsTable };
                // The row field is already assigned at this point, so each child cell created
                // below gets this row as its parent. Cells are added in column order: label,
                // field, validation.
                _trComplianceRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceLabelCellElement();
                _trComplianceRow.Cells.Add(_tdComplianceLabelCell);
                InitializeComplianceFieldCellElement();
                _trComplianceRow.Cells.Add(_tdComplianceFieldCell);
                InitializeComplianceRowCell3Element();
                _trComplianceRow.Cells.Add(_trComplianceRowTdCell3);
                AddViewElementInstance("ComplianceRow", _trComplianceRow);
            }
        }

        public virtual void InitializeComplianceLabelCellElement()
        {
            if (_tdComplianceLabelCell == null)
            {
                // ChildElements is created here so that the label can be added right after it is
                // initialized.
                _tdComplianceLabelCell = new MVCViewTableCell { Controller = this, Id = "tdComplianceLabelCell", CssClass = "Label", ParentElement = _trComplianceRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeComplianceLabelElement();
                _tdComplianceLabelCell.ChildElements.Add(_lblComplianceLabel);
                AddViewElementInstance("ComplianceLabelCell", _tdComplianceLabelCell);
            }
        }

        public virtual void InitializeComplianceLabelElement()
        {
            if (_lblComplianceLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text. AssociatedElementId ties the
                // label to the radio group's id.
                var __text__ = new StringValueWrapper("Compliance");
                _lblComplianceLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblComplianceLabel") { Controller = this, Id = "lblComplianceLabel", ParentElement = _tdComplianceLabelCell, HelpText = __text__, Title = __text__, Text = __text__, AssociatedElementId = "rdbgComplianceField" };
                // When the text is a format wrapper, each format value goes into a JSON
                // data-sentencevalues attribute with an empty key, and a missing value becomes an
                // empty string. For example, values "A" and none give two entries, with Values "A"
                // and "".
                if (_lblComplianceLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var __formatValue__ = _lblComplianceLabel.Text as StringFormatValueWrapper;
                    foreach (var __formatItem__ in __formatValue__.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = __formatItem__.HasValue ? __formatItem__.Value : string.Empty });
                    }
                    _lblComplianceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("ComplianceLabel", _lblComplianceLabel);
            }
        }

        public virtual void InitializeComplianceFieldCellElement()
        {
            if (_tdComplianceFieldCell == null)
            {
                _tdComplianceFieldCell = new MVCViewTableCell { Controller = this, Id = "tdComplianceFieldCell", CssClass = "Field", ColumnSpan = new IntValueWrapper(4), ParentElement = _trComplianceRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeComplianceFieldElement();
                _tdComplianceFieldCell.ChildElements.Add(_rdbgComplianceField);
                // This sets the same span of 4 that the initializer above already assigned.
                _tdComplianceFieldCell.ColumnSpan = new IntValueWrapper(4);
                AddViewElementInstance("ComplianceFieldCell", _tdComplianceFieldCell);
            }
        }

        public virtual void InitializeComplianceFieldElement()
        {
            if (_rdbgComplianceField == null)
            {
                // An empty wrapper serves as both HelpText and Title of the radio group.
                var __invariantText__ = new StringValueWrapper("");
                // ValueNode is a delegate read later, but IsEnabled is computed once, here. By
                // operator precedence it is (Compliance.IsEnabled && expired has a value) ?
                // !expired : false. For example, enabled with expired false gives true; expired
                // with no value or Compliance disabled gives false.
                _rdbgComplianceField = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgComplianceFieldFalseText") { Controller = this, Id = "rdbgComplianceField", Name = "rdbgComplianceField", ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.Compliance, IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.IsEnabled && Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value : false, ParentElement = _tdComplianceFieldCell, HelpText = __invariantText__, Title = __invariantText__ };
                _rdbgComplianceField.AssociatedLabel = _lblComplianceLabel;
                // A click posts the form by Ajax to the ComplianceChanged action of this area and
                // controller, and the form stays blocked during the request.
                _rdbgComplianceField.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceChanged", UseAjax = true, BlockForm = true });
                // The creator builds the two boolean options from the Compliance node, with the
                // texts "Yes" and "No" and their sentence codes.
                _rdbgComplianceField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComplianceField, Model.CurrentRequest.Value.FinancialSettings.Value.Compliance, new StringValueWrapper("Yes"), new StringValueWrapper("No"), @"BusinessLine.Tendering.ProcedureEdit.rdbgComplianceFieldTrueText", @"BusinessLine.Tendering.ProcedureEdit.rdbgComplianceFieldFalseText");
                // A node identifier carrying the field name, label and sentence code is attached
                // to the Compliance node only when the request, its financial settings and the
                // node all exist and the node is enabled.
                if (Model.CurrentRequest.Value.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.Compliance, null) && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.IsEnabled)
                {
                    var __node = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.Compliance);
                    __node.Name = "rdbgComplianceField";
                    __node.Label = new StringValueWrapper("Compliance");
                    __node.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceLabel");
                    Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.NodeId = __node;
                }
                // The service action configuration for ProcedureEdit.ComplianceChanged is applied
                // before the element is registered.
                GetServiceActionConfiguration(new string[] { @"ProcedureEdit.ComplianceChanged" }, _rdbgComplianceField);
                AddViewElementInstance("ComplianceField", _rdbgComplianceField);
            }
        }

        public virtual void InitializeComplianceRowCell3Element()
        {
            if (_trComplianceRowTdCell3 == null)
            {
                // The validation cell is created without child elements.
                _trComplianceRowTdCell3 = new MVCViewTableCell { Controller = this, Id = "trComplianceRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceRow };
                AddViewElementInstance("ComplianceRowCell3", _trComplianceRowTdCell3);
            }
        }
    }
}
