/*
 * Builds part of a view tree, each piece once per controller instance: a radio button bound to the
 * compliance-service-value check of the current request's financial settings, and a field cell
 * holding a nested table whose first row has two cells, the first holding a numeric box. Each
 * Initialize method creates its element only while its backing field is null. It sets Controller,
 * Id and ParentElement, calls its children's initializers before adding them, then registers the
 * element with AddViewElementInstance. Children read their parent's field as ParentElement, so a
 * parent must be created before its children's initializers run.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Platform;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using System.ServiceModel;
using System.Collections.Generic;
using System.Resources;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.BI.MvcLib;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Archive.Client;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;

using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.ServiceModel;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Archive.Client;



using AlneDex.Mvc.Community.Models.Generated;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


using AlneDex.Mvc.Marketplace.Models.Generated;


using AlneDex.Mvc.Tendering.Models.Generated;



using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;


using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement()
        {
            // The null check makes repeated calls harmless: after the first call the existing
            // button is kept and nothing is registered again.
            if (_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                var title = new StringValueWrapper("Value of the warranty");
                // ValueNode is a lambda, so the bound node is looked up each time it is read,
                // while IsEnabled is evaluated once here. For example, an enabled check with
                // quality set to true gives an enabled button, and unset or false quality gives a
                // disabled one for this button's lifetime. ParentElement takes the div field as it
                // is at this moment. Value "true" is the value this radio option carries.
                _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB") { Controller = this, Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB", Name = "ComplianceServiceValueRB", ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck, IsEnabled = (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value), ParentElement = _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv, HelpText = title, Title = title, Text = title, Value = new StringValueWrapper("true") };
                // Only a format wrapper has Values to pass to the client, so for any other Text
                // type the data-sentencevalues attribute is not written.
                if (_tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormat = _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text as StringFormatValueWrapper;
                    // Unset values become empty strings and DataText is always empty; values ["5",
                    // unset] give [{DataText:"", SentenceValue:"5"}, {DataText:"",
                    // SentenceValue:""}].
                    foreach (var valueNode in stringFormat.Values)
                        sentenceValues.Add(new { DataText = string.Empty, SentenceValue = valueNode.HasValue ? valueNode.Value : string.Empty });
                    // The list is serialized in a form meant for an HTML attribute value, so
                    // client script can read it from the rendered element.
                    _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts back through Ajax to ComplianceServiceValueChanged on this
                // controller's area and controller. The form is submitted with it because
                // BypassFormSubmit is false, and the form is blocked while the request runs.
                _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceServiceValueChanged", UseAjax = true, BlockForm = true });
                // Each link of the chain is checked before the node is tagged, and a disabled
                // check node gets no node id.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled)
                {
                    // The identifier is built from the check node and named with the button's Id,
                    // which ties the model node to this element.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck);
                    nodeId.Name = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck.NodeId = nodeId;
                }
                // The key passed here names the same action as the click trigger, and the
                // configuration lookup receives the button it applies to.
                GetServiceActionConfiguration(new string[] {"ProcedureEdit.ComplianceServiceValueChanged"}, _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB);
                // The registry key differs from the element Id, so lookups through the registry
                // must use this key.
                AddViewElementInstance("ComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRB", _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB);
            }
        }
        public virtual void InitializeComplianceServiceValueFieldCellElement()
        {
            if (_tdComplianceServiceValueFieldCell == null)
            {
                // The cell belongs to the compliance-service-value row, and that row field must
                // already be set for the link to be non-null.
                _tdComplianceServiceValueFieldCell = new MVCViewTableCell() { Controller = this, Id = "tdComplianceServiceValueFieldCell", ParentElement = _trComplianceServiceValueRow };
                _tdComplianceServiceValueFieldCell.ChildElements = new MVCViewElementCollection();
                // The table is initialized before the Add call so that its field is no longer null
                // when it is added.
                InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement();
                _tdComplianceServiceValueFieldCell.ChildElements.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable);
                AddViewElementInstance("ComplianceServiceValueFieldCell", _tdComplianceServiceValueFieldCell);
            }
        }
        /// <summary>
        /// Backing field for the nested table; it stays null until the initializer below runs.
        /// </summary>
        protected MVCViewTable _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable;
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement()
        {
            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTable == null)
            {
                // IsVisible is a delegate, so it is re-evaluated on each read rather than fixed at
                // creation. It is true only when quality has a value that is true and the check
                // also has a value that is true. For example, quality true and check false hides
                // the table, as does unset quality.
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable = new MVCViewTable() { Controller = this, Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value.Value ? true : false; }), ParentElement = _tdComplianceServiceValueFieldCell };
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements = new MVCViewElementCollection();
                // Row 1 is created before it is added, and its ParentElement is set to this table
                // because the table field is already assigned.
                InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1);
                AddViewElementInstance("ComplianceServiceValueFieldCellComplianceServiceValueTable", _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable);
            }
        }
        /// <summary>
        /// Backing field for the table's only row.
        /// </summary>
        protected MVCViewTableRow _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1;
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element()
        {
            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 == null)
            {
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1", ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable };
                // The row keeps its cells in its own cell collection rather than in ChildElements.
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1 is initialized and added before cell 2, and that order is the order of
                // the cells in the row.
                InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1);
                InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2);
                AddViewElementInstance("ComplianceServiceValueFieldCellComplianceServiceValueTableRow1", _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1);
            }
        }
        /// <summary>
        /// Backing field for the first cell, which wraps the numeric box.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1;
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element()
        {
            if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 == null)
            {
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell1", ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 };
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection();
                // The numeric box is initialized before the Add call so that the field added is
                // non-null.
                InitializeComplianceServiceValueFieldElement();
                _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceServiceValueField);
                // Registered under the registry key, which differs from the dotted-free Id given
                // to the element.
                AddViewElementInstance("ComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1", _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Numeric box placed in cell 1 of the nested table.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceServiceValueField;
        /// <summary>
        /// Backing field for the row's second cell, added after cell 1.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2;
    }
}
