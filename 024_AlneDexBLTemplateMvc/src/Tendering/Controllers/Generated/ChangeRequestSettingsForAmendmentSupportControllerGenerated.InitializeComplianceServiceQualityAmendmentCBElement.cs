/*
 * Builds, on first use, the view elements for part of an amendment's financial-settings table: the
 * quality-of-service checkbox and its label and cells, and the compliance percentage row with its
 * cells. Each Initialize method checks its own controller field for null, creates the element,
 * stores it in that field, wires it up and registers it with AddViewElementInstance, so repeated
 * calls keep the first instance. Container methods store themselves in their field before calling
 * child initializers. Children read that field as their ParentElement when they are built, so this
 * order is what links them to their container.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Routing;
using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common.Clone;
using Fenlalio.CommonLibrary.Common.Metadata;
using Fenlalio.CommonLibrary.Languages;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using System.Xml.Serialization;
using System.Xml.Schema;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the checkbox bound to the amendment's ComplianceServiceQuality node, gives it an
        /// Ajax postback on click, tags the bound node with an identifier and registers it under
        /// "ComplianceServiceQualityAmendmentCB".
        /// </summary>
        public virtual void InitializeComplianceServiceQualityAmendmentCBElement()
        {
            if (_chkComplianceServiceQualityAmendmentCB == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the checkbox shows no help
                // or tooltip text.
                var stringValWrapperempty = new StringValueWrapper("");
                var factoryVar_chkComplianceServiceQualityAmendmentCB = this;
                // ValueNode is a lambda, so the node is looked up when it is read, not here.
                // IsEnabled is worked out once, at creation. It is true only when
                // AdvancedContractManagementExpired holds a value equal to false. An unset value
                // or true leaves the box disabled until the element is built again. ParentElement
                // takes whatever _tdComplianceServiceQualityAmendmentLabelCell holds at this
                // moment, which may be null.
                MVCViewCheckBox factoryInstance_chkComplianceServiceQualityAmendmentCB = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceServiceQualityAmendmentCB")
                 { Controller = this, Id = "chkComplianceServiceQualityAmendmentCB", Name = "chkComplianceServiceQualityAmendmentCB", ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality, IsEnabled = (Model.AdvancedContractManagementExpired.Value.HasValue && Model.AdvancedContractManagementExpired.Value.Value == false), ParentElement = _tdComplianceServiceQualityAmendmentLabelCell, HelpText = stringValWrapperempty, Title = stringValWrapperempty
                };
                // The instance is assigned to the field before the trigger and registration steps,
                // because those steps read the field.
                factoryVar_chkComplianceServiceQualityAmendmentCB._chkComplianceServiceQualityAmendmentCB = factoryInstance_chkComplianceServiceQualityAmendmentCB;
                // A click posts back by Ajax to ComplianceServiceQualityChanged on this
                // controller's area and controller. With BypassFormSubmit false the form values go
                // with the request, and BlockForm locks the form while the call runs.
                _chkComplianceServiceQualityAmendmentCB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceServiceQualityChanged",
                    UseAjax = true,
                    BlockForm = true
                }
                );
                // Each level is checked in order before it is dereferenced. A node identifier is
                // attached only when the node exists and is itself enabled. A missing amendment,
                // missing settings or disabled node leaves NodeId untouched.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.IsEnabled == true)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality);
                    // The identifier is named after the checkbox id, which ties the model node to
                    // this element.
                    nodeIdentifier.Name = "chkComplianceServiceQualityAmendmentCB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceQuality.NodeId = nodeIdentifier;
                }
                // The service action settings are looked up by the qualified action name and
                // applied to the checkbox.
                GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceServiceQualityChanged" }, _chkComplianceServiceQualityAmendmentCB);

                AddViewElementInstance("ComplianceServiceQualityAmendmentCB", _chkComplianceServiceQualityAmendmentCB);
            }
        }

        /// <summary>
        /// Creates the field cell, which spans four columns, and nests the label element inside it.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityAmendmentFieldCellElement()
        {
            if (_tdComplianceServiceQualityAmendmentFieldCell == null)
            {
                var factoryVar_tdComplianceServiceQualityAmendmentFieldCell = this;
                MVCViewTableCell factoryInstance_tdComplianceServiceQualityAmendmentFieldCell = new MVCViewTableCell()
                { Controller = this, Id = "tdComplianceServiceQualityAmendmentFieldCell", CssClass = "Field", ParentElement = _trComplianceServiceQualityAmendmentRow, ColumnSpan = new IntValueWrapper(4)
                };
                // The field is set before the label initializer runs, so the label's ParentElement
                // points at this cell.
                factoryVar_tdComplianceServiceQualityAmendmentFieldCell._tdComplianceServiceQualityAmendmentFieldCell = factoryInstance_tdComplianceServiceQualityAmendmentFieldCell;
                // The child collection must exist before Add is called; the label is the cell's
                // only child.
                _tdComplianceServiceQualityAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceQualityAmendmentLabelElement();
                _tdComplianceServiceQualityAmendmentFieldCell.ChildElements.Add(_lblComplianceServiceQualityAmendmentLabel);
        
                // This sets the same span of 4 already given in the initializer, so the value
                // stays 4.
                _tdComplianceServiceQualityAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                AddViewElementInstance("ComplianceServiceQualityAmendmentFieldCell", _tdComplianceServiceQualityAmendmentFieldCell);
            }
        }

        /// <summary>
        /// Creates a label whose visible text, tooltip and help all share one "Quality of Service"
        /// wrapper.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityAmendmentLabelElement()
        {
            if (_lblComplianceServiceQualityAmendmentLabel == null)
            {
                var stringValWrappersomeContentExpression = new StringValueWrapper("Quality of Service");
                var factoryVar_lblComplianceServiceQualityAmendmentLabel = this;
                MVCViewLabel factoryInstance_lblComplianceServiceQualityAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceServiceQualityAmendmentLabel")
                 { Controller = this, Id = "lblComplianceServiceQualityAmendmentLabel", ParentElement = _tdComplianceServiceQualityAmendmentFieldCell, HelpText = stringValWrappersomeContentExpression, Title = stringValWrappersomeContentExpression, Text = stringValWrappersomeContentExpression
                };
                factoryVar_lblComplianceServiceQualityAmendmentLabel._lblComplianceServiceQualityAmendmentLabel = factoryInstance_lblComplianceServiceQualityAmendmentLabel;
                // This branch runs only when Text is a StringFormatValueWrapper. In that case each
                // format argument is exported to the client as a data attribute.
                if (_lblComplianceServiceQualityAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentence = _lblComplianceServiceQualityAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentence.Values)
                    {
                        // An argument without a value is sent as an empty string, so the list
                        // keeps one entry per argument. For example, arguments "5" and unset
                        // become [{mylen:"",myvar:"5"},{mylen:"",myvar:""}].
                        string printValue = item.HasValue ? item.Value : string.Empty;
                        values.Add(new { mylen = string.Empty, myvar = printValue });
                    }
                    // The list is serialized into the data-sentencevalues attribute, in the same
                    // order as sentence.Values.
                    _lblComplianceServiceQualityAmendmentLabel.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }

                AddViewElementInstance("ComplianceServiceQualityAmendmentLabel", _lblComplianceServiceQualityAmendmentLabel);
            }
        }

        /// <summary>
        /// Creates an empty cell with the Validation CSS class at the end of the quality row; it
        /// has no child elements.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityAmendmentRowCell3Element()
        {
            if (_trComplianceServiceQualityAmendmentRowTdCell3 == null)
            {
                var factoryVar_trComplianceServiceQualityAmendmentRowTdCell3 = this;
                MVCViewTableCell factoryInstance_trComplianceServiceQualityAmendmentRowTdCell3 = new MVCViewTableCell()
                { Controller = this, Id = "trComplianceServiceQualityAmendmentRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceServiceQualityAmendmentRow
                };
                factoryVar_trComplianceServiceQualityAmendmentRowTdCell3._trComplianceServiceQualityAmendmentRowTdCell3 = factoryInstance_trComplianceServiceQualityAmendmentRowTdCell3;

                AddViewElementInstance("ComplianceServiceQualityAmendmentRowCell3", _trComplianceServiceQualityAmendmentRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the compliance percentage row. Its visibility is a delegate, so it is worked out
        /// again each time IsVisible is read. The row shows only when Warranties and Compliance
        /// both hold true, and WarrantiesByLotsGroupsStages is unset or false. For example,
        /// Warranties true, Compliance true and WarrantiesByLotsGroupsStages unset gives visible.
        /// Setting WarrantiesByLotsGroupsStages to true hides the row.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageAmendmentRowElement()
        {
            if (_trComplianceServicePercentageAmendmentRow == null)
            {
                var factoryVar_trComplianceServicePercentageAmendmentRow = this;
                MVCViewTableRow factoryInstance_trComplianceServicePercentageAmendmentRow = new MVCViewTableRow()
                { Controller = this, Id = "trComplianceServicePercentageAmendmentRow", IsVisible = new DelegateValueWrapper<Boolean?>(() => (bool?)(Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && (!Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == false)) ), ParentElement = _tblFinancialSettingsAmendmentTable
                };
                // The row is stored before its cells are built, so each cell's ParentElement
                // resolves to this row.
                factoryVar_trComplianceServicePercentageAmendmentRow._trComplianceServicePercentageAmendmentRow = factoryInstance_trComplianceServicePercentageAmendmentRow;
                // Cells are added in display order: empty leading cell, percentage label,
                // percentage field, start-date label, start-date field, then the validation cell.
                // Each initializer runs just before its field is added, so no null cell is
                // appended.
                _trComplianceServicePercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceServicePercentageAmendmentRowAmendmentEmptyCell1Element();
                _trComplianceServicePercentageAmendmentRow.Cells.Add(_trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1);
                InitializeComplianceServicePercentageAmendmentLabelCellElement();
                _trComplianceServicePercentageAmendmentRow.Cells.Add(_tdComplianceServicePercentageAmendmentLabelCell);
                InitializeComplianceServicePercentageAmendmentFieldCellElement();
                _trComplianceServicePercentageAmendmentRow.Cells.Add(_tdComplianceServicePercentageAmendmentFieldCell);
                InitializeComplianceServiceStartDateAmendmentLabelCellElement();
                _trComplianceServicePercentageAmendmentRow.Cells.Add(_tdComplianceServiceStartDateAmendmentLabelCell);
                InitializeComplianceServiceStartDateAmendmentFieldCellElement();
                _trComplianceServicePercentageAmendmentRow.Cells.Add(_tdComplianceServiceStartDateAmendmentFieldCell);
                InitializeComplianceServicePercentageAmendmentRowCell3Element();
                _trComplianceServicePercentageAmendmentRow.Cells.Add(_trComplianceServicePercentageAmendmentRowTdCell3);

                AddViewElementInstance("ComplianceServicePercentageAmendmentRow", _trComplianceServicePercentageAmendmentRow);
            }
        }

        /// <summary>
        /// Creates the empty first cell of the percentage row. It uses the Label CSS class so the
        /// row's columns line up with rows that have a leading label.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageAmendmentRowAmendmentEmptyCell1Element()
        {
            if (_trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                var factoryVar_trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1 = this;
                MVCViewTableCell factoryInstance_trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell()
                { Controller = this, Id = "trComplianceServicePercentageAmendmentRow_tdAmendmentEmptyCell1", CssClass = "Label", ParentElement = _trComplianceServicePercentageAmendmentRow
                };
                factoryVar_trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1._trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1 = factoryInstance_trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1;

                AddViewElementInstance("ComplianceServicePercentageAmendmentRowAmendmentEmptyCell1", _trComplianceServicePercentageAmendmentRowTdAmendmentEmptyCell1);
            }
        }
    }
}
