/*
 * Lazily builds the view elements for the compliance contract part of an amendment's financial
 * settings form: a checkbox, a label inside a field cell, a validation cell, and a percentage row
 * with its cells. Each Initialize method creates its element only while the backing field is null,
 * links it to this controller and to a parent field, and registers it under a key through
 * AddViewElementInstance. A container's field is set before it initializes its children, so each
 * child's ParentElement gets the container. A parent field that is still null when a child is
 * built leaves that child's ParentElement null.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.DataSheetManager;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Builds the compliance contract checkbox, which is bound to the current amendment's
        /// ComplianceContract node and posts back when clicked.
        /// </summary>
        public virtual void InitializeComplianceContractAmendmentCBElement()
        {
            // The null guard makes repeated calls no-ops, so containers can call this freely
            // without creating duplicate instances.
            if (_chkComplianceContractAmendmentCB == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both show the same empty
                // text.
                var valueNode = new StringValueWrapper(@"");
                _chkComplianceContractAmendmentCB = new MVCViewCheckBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceContractAmendmentCB");
                _chkComplianceContractAmendmentCB.Controller = this;
                _chkComplianceContractAmendmentCB.Id = "chkComplianceContractAmendmentCB";
                _chkComplianceContractAmendmentCB.Name = "chkComplianceContractAmendmentCB";
                // A lambda rather than a value, so the model path is only walked when the binding
                // is read; CurrentAmendment and FinancialSettings must hold values at that point.
                _chkComplianceContractAmendmentCB.ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract;
                // Computed once, here, from a nullable flag: null gives disabled, false gives
                // enabled, true gives disabled.
                _chkComplianceContractAmendmentCB.IsEnabled = Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value;
                // Takes whatever the label cell field holds right now, so it is null if that cell
                // has not been initialized yet.
                _chkComplianceContractAmendmentCB.ParentElement = _tdComplianceContractAmendmentLabelCell;
                _chkComplianceContractAmendmentCB.HelpText = valueNode;
                _chkComplianceContractAmendmentCB.Title = valueNode;
                // Clicking posts to the ComplianceContractChanged action of this same area and
                // controller over ajax; the form is submitted with the request and blocked until
                // the request completes.
                _chkComplianceContractAmendmentCB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceContractChanged", UseAjax = true, BlockForm = true });
                // Tags the model node only when the amendment, its financial settings and the node
                // all exist and the node is enabled; otherwise the node keeps whatever NodeId it
                // had.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract, null)
                           && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.IsEnabled)
                {
                    // Gives the model node an identifier named like the checkbox, tying the data
                    // node to this view element.
                    var modelIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract);
                    modelIdentifier.Name = "chkComplianceContractAmendmentCB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.NodeId = modelIdentifier;
                }

                // Hands the checkbox to GetServiceActionConfiguration together with the qualified
                // name of its click action.
                GetServiceActionConfiguration(new string[]{
                 "ChangeRequestSettingsForAmendmentSupport.ComplianceContractChanged"
                },_chkComplianceContractAmendmentCB);
                // The registration key drops the "chk" prefix used in Id and Name.
                this.AddViewElementInstance("ComplianceContractAmendmentCB", _chkComplianceContractAmendmentCB);
            }
        }

        /// <summary>
        /// Builds a four-column cell styled "Field" on the amendment row that holds the compliance
        /// contract label.
        /// </summary>
        public virtual void InitializeComplianceContractAmendmentFieldCellElement()
        {
            if (_tdComplianceContractAmendmentFieldCell == null)
            {
                _tdComplianceContractAmendmentFieldCell = new MVCViewTableCell(null);
                _tdComplianceContractAmendmentFieldCell.Controller = this;
                _tdComplianceContractAmendmentFieldCell.Id = "tdComplianceContractAmendmentFieldCell";
                _tdComplianceContractAmendmentFieldCell.CssClass = "Field";
                _tdComplianceContractAmendmentFieldCell.ParentElement = _trComplianceContractAmendmentRow;
                _tdComplianceContractAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                _tdComplianceContractAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the label picks this cell
                // as its parent. Initializing the label before the Add keeps a null from being
                // added.
                InitializeComplianceContractAmendmentLabelElement();
                _tdComplianceContractAmendmentFieldCell.ChildElements.Add(_lblComplianceContractAmendmentLabel);
                _tdComplianceContractAmendmentFieldCell.ColumnSpan = new IntValueWrapper(4);
                this.AddViewElementInstance("ComplianceContractAmendmentFieldCell", _tdComplianceContractAmendmentFieldCell);
            }
        }

        /// <summary>
        /// Builds the "Contract Compliance" label. The same wrapper serves as its text, title and
        /// help text.
        /// </summary>
        public virtual void InitializeComplianceContractAmendmentLabelElement()
        {
            if (_lblComplianceContractAmendmentLabel == null)
            {
                var valueNode = new StringValueWrapper(@"Contract Compliance");
                _lblComplianceContractAmendmentLabel = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceContractAmendmentLabel");
                _lblComplianceContractAmendmentLabel.Controller = this;
                _lblComplianceContractAmendmentLabel.Id = "lblComplianceContractAmendmentLabel";
                _lblComplianceContractAmendmentLabel.ParentElement = _tdComplianceContractAmendmentFieldCell;
                _lblComplianceContractAmendmentLabel.HelpText = valueNode;
                _lblComplianceContractAmendmentLabel.Title = valueNode;
                _lblComplianceContractAmendmentLabel.Text = valueNode;
                // Runs only when Text is a StringFormatValueWrapper. It turns the format values
                // into client-side data.
                if (_lblComplianceContractAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lblComplianceContractAmendmentLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Each format value becomes a pair with an empty key. A value that is
                        // missing becomes an empty string, so values "5" and one that is missing
                        // give [{Key:"",Value:"5"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is stored as the data-sentencevalues attribute in a form meant for
                    // an HTML attribute.
                    _lblComplianceContractAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this.AddViewElementInstance("ComplianceContractAmendmentLabel", _lblComplianceContractAmendmentLabel);
            }
        }

        /// <summary>
        /// Builds the empty cell styled "Validation" at the end of the compliance contract
        /// amendment row.
        /// </summary>
        public virtual void InitializeComplianceContractAmendmentRowCell3Element()
        {
            if (_trComplianceContractAmendmentRowTdCell3 == null)
            {
                _trComplianceContractAmendmentRowTdCell3 = new MVCViewTableCell(null);
                _trComplianceContractAmendmentRowTdCell3.Controller = this;
                _trComplianceContractAmendmentRowTdCell3.Id = "trComplianceContractAmendmentRow_tdCell3";
                _trComplianceContractAmendmentRowTdCell3.CssClass = "Validation";
                _trComplianceContractAmendmentRowTdCell3.ParentElement = _trComplianceContractAmendmentRow;
                this.AddViewElementInstance("ComplianceContractAmendmentRowCell3", _trComplianceContractAmendmentRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the row for the compliance percentage and start date, shown only under the
        /// warranty and compliance settings.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageAmendmentRowElement()
        {
            if (_trComplianceContractPercentageAmendmentRow == null)
            {
                _trComplianceContractPercentageAmendmentRow = new MVCViewTableRow(null);
                _trComplianceContractPercentageAmendmentRow.Controller = this;
                _trComplianceContractPercentageAmendmentRow.Id = "trComplianceContractPercentageAmendmentRow";
                // Re-evaluated each time it is read. Warranties and Compliance must both be true,
                // or the row is hidden. If they are, the row stays visible unless
                // WarrantiesByLotsGroupsStages exists with value true. A null value there counts
                // as false. For example, true/true/null shows the row, true/true/true hides it,
                // and Compliance false hides it.
                _trComplianceContractPercentageAmendmentRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value ==true &&  Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value==true? Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages != null ?  !(Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value ?? false) :  true: false);
                _trComplianceContractPercentageAmendmentRow.ParentElement = _tblFinancialSettingsAmendmentTable;
                // Six cells are added in this order: the leading empty cell, the percentage label
                // and field, the start date label and field, and the validation cell. Each one is
                // initialized just before it is added, so the collection never receives a null.
                _trComplianceContractPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceContractPercentageAmendmentRowAmendmentEmptyCell1Element();
                _trComplianceContractPercentageAmendmentRow.Cells.Add(_trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1);
                InitializeComplianceContractPercentageAmendmentLabelCellElement();
                _trComplianceContractPercentageAmendmentRow.Cells.Add(_tdComplianceContractPercentageAmendmentLabelCell);
                InitializeComplianceContractPercentageAmendmentFieldCellElement();
                _trComplianceContractPercentageAmendmentRow.Cells.Add(_tdComplianceContractPercentageAmendmentFieldCell);
                InitializeComplianceContractStartDateAmendmentLabelCellElement();
                _trComplianceContractPercentageAmendmentRow.Cells.Add(_tdComplianceContractStartDateAmendmentLabelCell);
                InitializeComplianceContractStartDateAmendmentFieldCellElement();
                _trComplianceContractPercentageAmendmentRow.Cells.Add(_tdComplianceContractStartDateAmendmentFieldCell);
                InitializeComplianceContractPercentageAmendmentRowCell3Element();
                _trComplianceContractPercentageAmendmentRow.Cells.Add(_trComplianceContractPercentageAmendmentRowTdCell3);
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentRow", _trComplianceContractPercentageAmendmentRow);
            }
        }

        /// <summary>
        /// Builds the first cell of the percentage row. It has no content, is styled "Label", and
        /// takes the row as its parent when the row exists first.
        /// </summary>
        public virtual void InitializeComplianceContractPercentageAmendmentRowAmendmentEmptyCell1Element()
        {
            if (_trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                _trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell(null);
                _trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1.Controller = this;
                _trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1.Id = "trComplianceContractPercentageAmendmentRow_tdAmendmentEmptyCell1";
                _trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1.CssClass = "Label";
                _trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1.ParentElement = _trComplianceContractPercentageAmendmentRow;
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentRowAmendmentEmptyCell1", _trComplianceContractPercentageAmendmentRowTdAmendmentEmptyCell1);
            }
        }
    }
}
