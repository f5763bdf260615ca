/*
 * Builds, on first request, part of the procedure edit form's view-element tree: a radio button
 * for the compliance works value check and a nested table whose first row holds a numeric box.
 * Each Initialize method runs only while its backing field is null; it creates the element, stores
 * it in the field, builds and attaches its children, then registers it with AddViewElementInstance
 * under a fixed name. The field cell calls the table, the table calls its row, and the row calls
 * both of its cells, so one call builds the whole branch top-down. Enabled and visible states are
 * read from the FinancialSettings flags ComplianceWorksQuality and ComplianceWorksValueCheck on
 * Model.CurrentRequest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using System;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TriggerActions;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Table inside the field cell; its visibility depends on both compliance flags being true.
        /// </summary>
        protected MVCViewTable _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable;
        protected MVCViewTableRow _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1;
        /// <summary>
        /// First cell of the single row; it holds the numeric box.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1;
        /// <summary>
        /// Numeric box set by InitializeComplianceWorksValueFieldElement, which the first cell's
        /// initializer calls before adding this field as a child.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceWorksValueField;
        /// <summary>
        /// Second cell of the row, built by
        /// InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2;
        /// <summary>
        /// Builds the radio button bound to ComplianceWorksValueCheck and wires its click to an
        /// Ajax post-back.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement()
        {
            // The null guard turns repeat calls into no-ops, so the button is configured once per
            // controller instance.
            if (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB == null)
            {
                StringValueWrapper tooltipValue = new StringValueWrapper("Value of the warranty");
                ProcedureEditControllerGenerated self = this;
                // IsEnabled is a plain bool computed once here, not a delegate: the check node
                // must be enabled and ComplianceWorksQuality must hold true, so a null or false
                // quality leaves the button disabled until it is rebuilt. The one tooltip wrapper
                // is shared by help text, title and text, and the button's submitted value is
                // "true".
                MVCViewRadioButton tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB")
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB",
                    Name = "ComplianceWorksValueRB",
                    ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck,
                    IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true),
                    ParentElement = _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv,
                    HelpText = tooltipValue,
					Title = tooltipValue,
                    Text = tooltipValue,
                    Value = new StringValueWrapper("true")
                };
                // The field is assigned before further setup because every following step reads
                // the button through the field.
                self._tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB = tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB;
                // Only a format-style text wrapper gets sentence data: each of its values becomes
                // an object with an empty Action and the value, or an empty string when unset, as
                // ActionName. The list is serialized into the data-sentencevalues attribute.
                if (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceComponentsRdbComplianceWorksValueRB = new List<object>();
                    StringFormatValueWrapper textWrapper = ((StringFormatValueWrapper)_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text);
                    foreach (IValueWrapper<string> item in textWrapper.Values)
                    {
                        sentenceComponentsRdbComplianceWorksValueRB.Add(new { Action = string.Empty, ActionName = item.HasValue ? item.Value : string.Empty });
                    }
                    _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceComponentsRdbComplianceWorksValueRB);
                }
                // A click posts the form by Ajax to ComplianceWorksValueChanged in this
                // controller's area, blocking the form until the response arrives;
                // BypassFormSubmit false means the form data is sent along.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceWorksValueChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // The node identifier is attached only when the request and financial settings
                // exist and the check node is present and enabled. It links the model node to this
                // element's Id.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled)
                {
                    var nodeIdTdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck);
                    nodeIdTdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Name = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck.NodeId = nodeIdTdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB;
                }
                // Applies the service action configuration registered under
                // "ProcedureEdit.ComplianceWorksValueChanged" to the radio button.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.ComplianceWorksValueChanged" }, _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB);
                AddViewElementInstance("ComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRB", _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB);
            }
        }
        /// <summary>
        /// Builds the field cell under _trComplianceWorksValueRow. The parent is read from that
        /// field at this moment, so the row should already be initialized.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellElement()
        {
            if (_tdComplianceWorksValueFieldCell == null)
            {
                ProcedureEditControllerGenerated self = this;
                MVCViewTableCell tdComplianceWorksValueFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueFieldCell",
                    ParentElement = _trComplianceWorksValueRow
                };
                self._tdComplianceWorksValueFieldCell = tdComplianceWorksValueFieldCell;
                // The child collection must exist before the Add below, which would otherwise fail
                // on a null collection.
                _tdComplianceWorksValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is initialized first so that the field passed to Add is no longer
                // null.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement();
                _tdComplianceWorksValueFieldCell.ChildElements.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTable);
                AddViewElementInstance("ComplianceWorksValueFieldCell", _tdComplianceWorksValueFieldCell);
            }
        }
        /// <summary>
        /// Builds the table that wraps the numeric box, with visibility evaluated through a
        /// delegate rather than fixed at construction.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement()
        {
            if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTable == null)
            {
                ProcedureEditControllerGenerated self = this;
                // Visibility logic: when ComplianceWorksQuality has a value, the table shows only
                // if quality is true and ComplianceWorksValueCheck has the value true. Otherwise
                // it is hidden. For example, quality true with check false hides it, and quality
                // unset hides it regardless of the check.
                MVCViewTable tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality != null) ? (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value == true) : false),
                    ParentElement = _tdComplianceWorksValueFieldCell
                };
                // Stored before building the row, because the row's initializer reads this field
                // as its ParentElement.
                self._tdComplianceWorksValueFieldCellTblComplianceWorksValueTable = tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable;
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row is built and then added, so the table's child collection receives a
                // non-null row.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1);
                AddViewElementInstance("ComplianceWorksValueFieldCellComplianceWorksValueTable", _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable);
            }
        }
        /// <summary>
        /// Builds the single row; rows keep their cells in a Cells collection rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element()
        {
            if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 == null)
            {
                ProcedureEditControllerGenerated self = this;
                MVCViewTableRow tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1",
                    ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable
                };
                self._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 = tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1;
                // The cell collection is created before either Add below.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1 is initialized and added before cell 2, and that order fixes the column
                // order in the row.
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1);
                InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2);
                AddViewElementInstance("ComplianceWorksValueFieldCellComplianceWorksValueTableRow1", _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1);
            }
        }
        /// <summary>
        /// Builds the first cell and places the numeric box inside it.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element()
        {
            if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 == null)
            {
                ProcedureEditControllerGenerated self = this;
                MVCViewTableCell tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1
                };
                self._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 = tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1;
                // The collection must exist before the numeric box is added.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add on the next line so that _nbxComplianceWorksValueField
                // is set.
                InitializeComplianceWorksValueFieldElement();
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceWorksValueField);
                // Registration happens last, after the cell's child is in place.
                AddViewElementInstance("ComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1", _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1);
            }
        }
    }
}
