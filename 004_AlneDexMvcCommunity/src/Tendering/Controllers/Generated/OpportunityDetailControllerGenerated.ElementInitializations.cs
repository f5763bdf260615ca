/*
 * Lazily builds one branch of the opportunity detail page's view element tree. It holds a disabled
 * radio button bound to the notice's compliance works value check, and a cell, table, row and cell
 * chain that ends in the _nbxComplianceWorksValueField element. Each initializer returns at once
 * if its backing field is already set. Otherwise it creates the element, sets Controller, Id and
 * ParentElement, then calls each child's initializer and adds the child field to its own
 * collection. The parent field is assigned before any child initializer runs, so each child reads
 * a non-null ParentElement from it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;

using System.Configuration;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.Common.Serializers;
using Fenlalio.CommonLibrary.Common.Properties;
using Fenlalio.CommonLibrary.Services.Contracts;
using VC = Fenlalio.CommonLibrary;
using VOU = Fenlalio.CommonLibrary.Util;
using VMML = Fenlalio.CommonLibrary.MvcLib;
using VMMP = Fenlalio.CommonLibrary.MvcLib.Properties;

using Newtonsoft.Json;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;


using VMV = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using VMM = Fenlalio.CommonLibrary.MvcLib.Models;
using VME = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using VMC = Fenlalio.CommonLibrary.MvcLib.Controllers;
using VMD = Fenlalio.CommonLibrary.MvcLib.Definitions;
using VMBH = Fenlalio.CommonLibrary.MvcLib.Helpers;
using VMP = Fenlalio.CommonLibrary.MvcLib.Properties;
using VMS = Fenlalio.CommonLibrary.MvcLib.Services;
using VMUE = Fenlalio.CommonLibrary.MvcLib.Expressions;
using VMUN = Fenlalio.CommonLibrary.MvcLib.Navigation;
using VMUR = Fenlalio.CommonLibrary.MvcLib.Repositories;
using VMTM = Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MetaModels;


using Fenlalio.Common;

using VLib = Fenlalio.CommonLibrary.Common;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// This file is generated. Please 
    ///             do not add any code inside of this file.
    ///             Any modifications could be lost after regeneration.
    /// </summary>
    #region BOF MvcControllerGenerated
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> {
        
        #region element initializations
        #region trComplianceWorksValueRow
        #region tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB
        /// <summary>
        /// The null check on the backing field makes repeated calls harmless, so the same radio
        /// button instance is kept for the controller's lifetime.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement() {
            if ((_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB == null)) {
                // One wrapper is shared by HelpText, Title and Text, so all three carry the same
                // string.
                VMUE.StringValueWrapper complianceWorksValueRBTextValue = new VMUE.StringValueWrapper("Value of the warranty");
                // ValueNode is a lambda, so the model is read whenever the element evaluates it
                // rather than now. IsEnabled false renders the button read-only, and Value "true"
                // is the value this button stands for.
                _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB = new VME.MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB") {
                    Controller = this, 
                    Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB", 
                    Name = "ComplianceWorksValueRB", 
                    ValueNode = () => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck; }, 
                    IsEnabled = false
                    , 
                    ParentElement = _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv,
                    HelpText = complianceWorksValueRBTextValue,
                    Title = complianceWorksValueRBTextValue,
                    Text = complianceWorksValueRBTextValue,
                    Value = new VMUE.StringValueWrapper("true")
                };
                // This runs only when Text is a format wrapper. Each format argument becomes a
                // prefix/value pair with an empty prefix, and an argument without a value becomes
                // an empty string. For example, arguments "A" and one unset argument give
                // [{prefix:"",value:"A"},{prefix:"",value:""}].
                if ((_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text is VMUE.StringFormatValueWrapper)) {
                    List<object> paramList = new List<object>();
                    VMUE.StringFormatValueWrapper tempWrapper = (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Text as VMUE.StringFormatValueWrapper);
                    foreach (VMUE.IValueWrapper<string> iteratedWrapper in tempWrapper.Values) {
                        paramList.Add(new {
                                    prefix = string.Empty, 
                                    value = (iteratedWrapper.HasValue ? iteratedWrapper.Value : string.Empty)
                                });
                    }
                    // The pair list is serialized to JSON for use inside an HTML attribute, under
                    // the data-sentencevalues key.
                    _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB.Attributes["data-sentencevalues"] = VC.Helpers.JsonHelper.SerializeToHtmlAttribute(paramList);
                }
                // Each link is tested in order (notice present, financial settings present, check
                // node not null and enabled), and && stops at the first failure. A missing notice
                // or settings therefore skips the block instead of throwing.
                if ((Model.CurrentNotice.HasValue && 
                            (Model.CurrentNotice.Value.FinancialSettings.HasValue && 
                                        (!object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck, null) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.IsEnabled)))) {
                    // The identifier wraps the model node itself. Its Name is set to the radio
                    // button's Id so the data node points back to this view element.
                    VMTM.MVCViewElementNodeIdentifier trComplianceWorksValueRBCurrentNoticeFinancialSettingsComplianceWorksValueCheckViewId = new VMTM.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck);
                    trComplianceWorksValueRBCurrentNoticeFinancialSettingsComplianceWorksValueCheckViewId.Name = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv_rdbComplianceWorksValueRB";
                    // Assigning NodeId on the model node is what records that link. If the guard
                    // above fails, the node keeps whatever NodeId it already had.
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.NodeId = trComplianceWorksValueRBCurrentNoticeFinancialSettingsComplianceWorksValueCheckViewId;
                }
            }
        }
        #endregion
        #endregion
        
        #region tdComplianceWorksValueFieldCell
        /// <summary>
        /// Outer cell of the value row. It is parented to _trComplianceWorksValueRow and holds only
        /// the compliance works value table.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellElement() {
            if ((_tdComplianceWorksValueFieldCell == null)) {
                // The (string)null cast selects the string-typed constructor overload; without it,
                // a bare null could match more than one overload.
                _tdComplianceWorksValueFieldCell = new VME.MVCViewTableCell((string)null) {
                        Controller = this, 
                        Id = "tdComplianceWorksValueFieldCell", 
                        ParentElement = _trComplianceWorksValueRow, 
                        ChildElements = new VMV.MVCViewElementCollection<VMV.MVCViewElement>()
                    };
                // Add child elements.
                this.InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement();
                // The table initializer above must run first. Otherwise the field is still null
                // here and null would be added as a child.
                _tdComplianceWorksValueFieldCell.ChildElements.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTable);
            }
        }
        
        #region tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable
        /// <summary>
        /// Builds the table that wraps the value field. Its visibility is decided by a delegate
        /// evaluated later, not at construction.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableElement() {
            if ((_tdComplianceWorksValueFieldCellTblComplianceWorksValueTable == null)) {
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable = new VME.MVCViewTable((string)null) {
                        Controller = this, 
                        Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable", 
                        IsVisible = new VMUE.DelegateValueWrapper<bool?>(() => {
                                // The delegate returns true only when ComplianceWorksQuality has a
                                // value that is true and ComplianceWorksValueCheck has a value
                                // that is true. Short-circuit && checks each HasValue before
                                // reading Value.Value. For example, quality true and value check
                                // false hides the table, and quality unset hides it without
                                // reading the check.
                                return (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && 
                                            !object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality, null) && 
                                            Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value 
                                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.HasValue 
                                            && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value.Value); }), 
                        ParentElement = _tdComplianceWorksValueFieldCell, 
                        ChildElements = new VMV.MVCViewElementCollection<VMV.MVCViewElement>()
                    };
                // Add child elements.
                this.InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element();
                // The table's single child is row 1, created just above.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable.ChildElements.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1);
            }
        }
        
        #region tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1
        /// <summary>
        /// Rows keep their cells in a Cells collection of table cells rather than the general
        /// ChildElements collection used by cells and tables.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Element() {
            if ((_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 == null)) {
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1 = new VME.MVCViewTableRow((string)null) {
                        Controller = this, 
                        Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1", 
                        ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTable, 
                        Cells = new VME.MVCViewTableCellCollection()
                    };
                // Add child elements.
                this.InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element();
                // Cell 1 is added before cell 2, and that insertion order sets their order in the
                // row.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1);
                this.InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element();
                // Cell 2 follows the same pattern: its initializer runs first so its field is set
                // before the Add.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1.Cells.Add(_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2);
            }
        }
        
        #region tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1
        /// <summary>
        /// First cell of row 1; it hosts the compliance works value field element.
        /// </summary>
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell1Element() {
            if ((_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 == null)) {
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1 = new VME.MVCViewTableCell((string)null) {
                        Controller = this, 
                        Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell1", 
                        ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1, 
                        ChildElements = new VMV.MVCViewElementCollection<VMV.MVCViewElement>()
                    };
                // Add child elements.
                this.InitializeComplianceWorksValueFieldElement();
                // The field initializer runs just before this line so
                // _nbxComplianceWorksValueField is set when added. Its ParentElement can refer to
                // this cell because the cell field was assigned before the call.
                _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceWorksValueField);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
