/*
 * Builds, on first call, the view elements for part of an amendment's financial-settings table:
 * the payment-plan field cell with its yes/no radio group, a validation cell, and the
 * advance-payments row with its label cell and label. Each Initialize method checks its backing
 * field for null, creates the element bound to this controller, and fills child collections by
 * calling the child's Initialize method before adding the child. Each then registers the element
 * by name through AddViewElementInstance. Parent links are copied from other fields when an
 * element is created, so containers must be assigned before their children are initialized.
 */
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Commands;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary />
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase< Models.ProcedureEditModel>
    {
        /// <summary />
        public virtual void InitializeDefinePaymentPlanAmendmentFieldCellElement()
        {
            // The null guard makes repeated calls do nothing, so the cell is built and registered
            // only once.
            if(_tdDefinePaymentPlanAmendmentFieldCell == null)
            {
                // ParentElement takes whatever _trDefinePaymentPlanAmendmentRow holds right now;
                // if the row has not been assigned yet, the cell's parent stays null.
                this._tdDefinePaymentPlanAmendmentFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this, // { get; set; }
                    Id = "tdDefinePaymentPlanAmendmentFieldCell", // { get; set; }
                    CssClass = "Field",
                    ParentElement = _trDefinePaymentPlanAmendmentRow,
                    ColumnSpan = new IntValueWrapper(4),
                };
                // The child collection must exist before the Add below, and the cell must already
                // be assigned to its field so the radio group can take it as its parent.
                this._tdDefinePaymentPlanAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Builds the radio group first, so the field added on the next line is not null on
                // the first pass.
                InitializeDefinePaymentPlanAmendmentFieldElement();
                _tdDefinePaymentPlanAmendmentFieldCell.ChildElements.Add(_rdbgDefinePaymentPlanAmendmentField);
                _tdDefinePaymentPlanAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                // Registration happens only after the children are attached, so the registered
                // cell is complete.
                AddViewElementInstance("DefinePaymentPlanAmendmentFieldCell", _tdDefinePaymentPlanAmendmentFieldCell);
            }
        }

        /// <summary />
        public virtual void InitializeDefinePaymentPlanAmendmentFieldElement()
        {
            // Same once-only guard as the cell; calling this directly and again from the cell
            // method does not create a second radio group.
            if(_rdbgDefinePaymentPlanAmendmentField == null)
            {
                var helpTextAndToolTip = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model on each use, but IsEnabled is
                // computed once here. The condition parses as (node enabled && expiry has a value)
                // ? !expiry : false. For example, an enabled node with expiry null gives false,
                // with expiry false gives true, and with expiry true gives false.
                this._rdbgDefinePaymentPlanAmendmentField = new MVCViewRadioButtonGroup(null)
                {
                    Controller = this, // { get; set; }
                    Id = "rdbgDefinePaymentPlanAmendmentField", // { get; set; }
                    Name = "rdbgDefinePaymentPlanAmendmentField",
                    ValueNode = () => (((this.Model.CurrentAmendment).Value).FinancialSettings).Value.DefinePaymentPlan,
                    IsEnabled = (((this.Model.CurrentAmendment).Value).FinancialSettings).Value.DefinePaymentPlan.IsEnabled && this.Model.AdvancedContractManagementExpired.Value.HasValue
                                ? !this.Model.AdvancedContractManagementExpired.Value.Value
                                : false,
                    ParentElement = _tdDefinePaymentPlanAmendmentFieldCell,
                    HelpText = helpTextAndToolTip,
                    Title = helpTextAndToolTip
                };
                // The label is taken from its field at this moment; if that label has not been
                // initialized yet, AssociatedLabel is null.
                _rdbgDefinePaymentPlanAmendmentField.AssociatedLabel = _lblDefinePaymentPlanAmendmentLabel;
                // A click posts back by Ajax to DefinePaymentPlanChanged in the BusinessLine area.
                // The form is submitted (BypassFormSubmit is false) and blocked until the response
                // returns.
                _rdbgDefinePaymentPlanAmendmentField.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = "BusinessLine",
                    ControllerName = "ChangeRequestSettingsForAmendmentSupport",
                    BypassFormSubmit = false,
                    ActionName = "DefinePaymentPlanChanged",
                    UseAjax = true,
                    BlockForm = true,
                });

                // The creator makes the two boolean options from the DefinePaymentPlan node, each
                // with a "Yes" or "No" text and its own sentence code for the true and false item.
                this._rdbgDefinePaymentPlanAmendmentField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefinePaymentPlanAmendmentField, (this.Model.CurrentAmendment).Value.FinancialSettings.Value.DefinePaymentPlan, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefinePaymentPlanAmendmentFieldTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgDefinePaymentPlanAmendmentFieldFalseText");
                // The checks short-circuit left to right. The node gets an identifier only when
                // the amendment and its financial settings have values and DefinePaymentPlan is
                // non-null and enabled; otherwise its NodeId is left as it was.
                if((this.Model.CurrentAmendment).Value.HasValue &&
                   ((this.Model.CurrentAmendment).Value.FinancialSettings).HasValue &&
                   !ReferenceEquals(((this.Model.CurrentAmendment).Value.FinancialSettings).Value.DefinePaymentPlan, null) &&
                   ((((this.Model.CurrentAmendment).Value.FinancialSettings).Value.DefinePaymentPlan).IsEnabled))
                {
                    // The identifier wraps the model node and carries the field name, label text
                    // and label sentence code, and it is then stored back on that node.
                    var sentenceCodeNodeRdbgDefinePaymentPlanAmendmentField = new AlneDex.Mvc.Marketplace.Tendering.Models.MVCViewElementNodeIdentifierMarketplace((((this.Model.CurrentAmendment).Value.FinancialSettings).Value.DefinePaymentPlan));
                    sentenceCodeNodeRdbgDefinePaymentPlanAmendmentField.Name = "rdbgDefinePaymentPlanAmendmentField";
                    sentenceCodeNodeRdbgDefinePaymentPlanAmendmentField.Label = new StringValueWrapper("Define Payment Plan?");
                    sentenceCodeNodeRdbgDefinePaymentPlanAmendmentField.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefinePaymentPlanAmendmentLabel");
                    ((((this.Model.CurrentAmendment).Value.FinancialSettings).Value.DefinePaymentPlan)).NodeId = sentenceCodeNodeRdbgDefinePaymentPlanAmendmentField;
                }
                // Applies the service action configuration for DefinePaymentPlanChanged to the
                // radio group, which is the action its click trigger calls.
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.DefinePaymentPlanChanged" }, _rdbgDefinePaymentPlanAmendmentField);
                AddViewElementInstance("DefinePaymentPlanAmendmentField", _rdbgDefinePaymentPlanAmendmentField);
            }
        }

        /// <summary />
        public virtual void InitializeDefinePaymentPlanAmendmentRowCell3Element()
        {
            // This third column holds validation output and gets no child elements here, only its
            // CSS class and parent row.
            if (_trDefinePaymentPlanAmendmentRowTdCell3 == null)
            {
                this._trDefinePaymentPlanAmendmentRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, // { get; set; }
                    Id = "trDefinePaymentPlanAmendmentRow_tdCell3", // { get; set; }
                    CssClass = "Validation",
                    ParentElement = _trDefinePaymentPlanAmendmentRow
                };
                AddViewElementInstance("DefinePaymentPlanAmendmentRowCell3", _trDefinePaymentPlanAmendmentRowTdCell3);
            }
        }

        /// <summary />
        public virtual void InitializeAdvancePaymentsAmendmentRowElement()
        {
            // The row and its three cells are built once and then reused on later calls.
            if(_trAdvancePaymentsAmendmentRow == null)
            {
                // IsVisible is a delegate, so it is re-evaluated against the current model. The
                // row shows only when AdvancePayments is visible and either DefinePaymentPlan is
                // true or DefinePaymentPlan is hidden. For example, a visible plan set to false
                // hides the row, while a hidden plan set to false leaves it shown.
                this._trAdvancePaymentsAmendmentRow = new MVCViewTableRow(null)
                {
                    Controller = this, // { get; set; }
                    Id = "trAdvancePaymentsAmendmentRow", // { get; set; }
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => ((((this.Model.CurrentAmendment).Value).FinancialSettings).Value.AdvancePayments).IsVisible && (((((this.Model.CurrentAmendment).Value).FinancialSettings).Value.DefinePaymentPlan).Value.Value || !((((this.Model.CurrentAmendment).Value).FinancialSettings).Value.DefinePaymentPlan).IsVisible)),
                    ParentElement = _tblFinancialSettingsAmendmentTable,
                };
                // The row is assigned before its cells are created, so each cell's ParentElement
                // picks up this row. Cells are added in order: label, field, validation.
                this._trAdvancePaymentsAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAdvancePaymentsAmendmentLabelCellElement();
                _trAdvancePaymentsAmendmentRow.Cells.Add(_tdAdvancePaymentsAmendmentLabelCell);
                InitializeAdvancePaymentsAmendmentFieldCellElement();
                _trAdvancePaymentsAmendmentRow.Cells.Add(_tdAdvancePaymentsAmendmentFieldCell);
                InitializeAdvancePaymentsAmendmentRowCell3Element();
                _trAdvancePaymentsAmendmentRow.Cells.Add(_trAdvancePaymentsAmendmentRowTdCell3);
                AddViewElementInstance("AdvancePaymentsAmendmentRow", _trAdvancePaymentsAmendmentRow);
            }
        }

        /// <summary />
        public virtual void InitializeAdvancePaymentsAmendmentLabelCellElement()
        {
            // The label cell is built once and holds only the advance-payments label.
            if(_tdAdvancePaymentsAmendmentLabelCell == null)
            {
                this._tdAdvancePaymentsAmendmentLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this, // { get; set; }
                    Id = "tdAdvancePaymentsAmendmentLabelCell", // { get; set; }
                    CssClass = "Label",
                    ParentElement = _trAdvancePaymentsAmendmentRow
                };
                // The collection is created and the cell assigned before the label is initialized,
                // so the label's ParentElement resolves to this cell.
                this._tdAdvancePaymentsAmendmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePaymentsAmendmentLabelElement();
                _tdAdvancePaymentsAmendmentLabelCell.ChildElements.Add(_lblAdvancePaymentsAmendmentLabel);
                AddViewElementInstance("AdvancePaymentsAmendmentLabelCell", _tdAdvancePaymentsAmendmentLabelCell);
            }
        }

        /// <summary />
        public virtual void InitializeAdvancePaymentsAmendmentLabelElement()
        {
            if(_lblAdvancePaymentsAmendmentLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var helpTextAndToolTip = new StringValueWrapper("Define Advance Payments?");
                // The constructor argument is the label's sentence code. AssociatedElementId is a
                // literal id string, so it links to the advance-payments field by id even if that
                // field is not built yet.
                this._lblAdvancePaymentsAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancePaymentsAmendmentLabel")
                {
                    Controller = this, // { get; set; }
                    Id = "lblAdvancePaymentsAmendmentLabel", // { get; set; }
                    ParentElement = _tdAdvancePaymentsAmendmentLabelCell,
                    AssociatedElementId = "rdbgAdvancePaymentsAmendmentField",
                    HelpText = helpTextAndToolTip,
                    Title = helpTextAndToolTip,
                    Text = helpTextAndToolTip,
                };
                // The branch runs only when Text is a format wrapper. Each format argument is then
                // turned into an entry for the client-side sentence values.
                if(_lblAdvancePaymentsAmendmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _lblAdvancePaymentsAmendmentLabel_labelSentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textSentenceFormatstrProcedureServices_Text0 = _lblAdvancePaymentsAmendmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> vals in textSentenceFormatstrProcedureServices_Text0.Values)
                    {
                        // Each entry has an empty ComponentId and the argument's value, or an
                        // empty string when it has none. For example, arguments "10" and one
                        // without a value yield two entries, "10" and empty.
                        _lblAdvancePaymentsAmendmentLabel_labelSentenceValues.Add(new
                        {
                            ComponentId = string.Empty,
                            Value = vals.HasValue ? vals.Value : string.Empty
                        });
                    }
                    // The list is serialized as JSON into the data-sentencevalues attribute so the
                    // rendered label carries its format arguments.
                    _lblAdvancePaymentsAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblAdvancePaymentsAmendmentLabel_labelSentenceValues);
                }
                // The label is registered whether or not the format branch ran.
                AddViewElementInstance("AdvancePaymentsAmendmentLabel", _lblAdvancePaymentsAmendmentLabel);
            }
        }
    }
}
