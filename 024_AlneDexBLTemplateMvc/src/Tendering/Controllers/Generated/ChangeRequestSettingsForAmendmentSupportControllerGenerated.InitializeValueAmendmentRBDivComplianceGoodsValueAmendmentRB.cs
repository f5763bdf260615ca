/*
 * Builds, once per controller instance, the view elements for the amendment's compliance goods
 * value option. These are a radio button bound to ComplianceGoodsValueCheck, and a field cell that
 * holds a table with one row of two cells. Each Initialize method returns at once if its backing
 * field is already set. Otherwise it creates the element, points it at this controller and at the
 * parent element's field, and stores it in its own field. It then builds its children through
 * further Initialize calls and registers itself with AddViewElementInstance. Because ParentElement
 * is read from a field at creation time, a parent must be stored before its children are
 * initialized. Clicking the radio button posts back by AJAX to ComplianceGoodsValueChanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Security;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;  
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;     
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Initialize Elements
        #region Actions
        #region tdComplianceGoodsValueAmendmentRBCell_divComplianceGoodsValueAmendmentRBDiv_rdbComplianceGoodsValueAmendmentRB
        /// <summary>
        /// Creates the radio button and wires its label, its model binding, its enabled state, a
        /// click postback and the model node's identifier back to this element.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentRBCellComplianceGoodsValueAmendmentRBDivComplianceGoodsValueAmendmentRBElement()
        {
            // The null check makes repeated calls do nothing, so the element and its OnClick
            // trigger are added only once.
            if (this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB is null)
            {
                // One wrapper instance is reused for HelpText, Title and Text, so all three always
                // show the same label.
                StringValueWrapper tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBLabelExp = new StringValueWrapper("Value of the warranty");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local;
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local = this;
                MVCViewRadioButton tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2 = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceGoodsValueAmendmentRBCell_divComplianceGoodsValueAmendmentRBDiv_rdbComplianceGoodsValueAmendmentRB");
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.Controller = this;
                // The Id is the same string that is later given to the model node's identifier
                // name, which links the rendered element to ComplianceGoodsValueCheck.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.Id = "tdComplianceGoodsValueAmendment" +
                    "RBCell_divComplianceGoodsValueAmendmentRBDiv_rdbComplianceGoodsValueAmendmentRB";
                // Every radio input that uses this Name submits under the same form field.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.Name = "ComplianceGoodsValueAmendmentRB";
                MVCViewRadioButton tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB = tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2;
                // ValueNode is a lambda, so the bound node is looked up whenever it is read and
                // follows later changes to the model.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck;
                // Unlike ValueNode, IsEnabled is computed once, here. The && short-circuits, so
                // ComplianceGoodsQuality.Value.Value is read only when HasValue is true. For
                // example, with no quality value the button is disabled, even if the check node is
                // enabled.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value);
                // Reads the parent div from its field now, so the div must already be initialized
                // or ParentElement stays null.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.ParentElement = this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDiv;
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.HelpText = tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBLabelExp;
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.Title = tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBLabelExp;
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.Text = tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBLabelExp;
                // "true" is the value this button submits when it is selected.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2.Value = new StringValueWrapper("true");
                // The temp local is this, so this stores the button in the controller field that
                // the null check above tests.
                tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB = tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBTemp1Local2;
                // Runs only when the label is a format wrapper. Each format argument then becomes
                // an entry with an empty Description and the argument's value, or an empty string
                // if it has none. For example, arguments "A" and an unset one give
                // [{Description:"",Value:"A"},{Description:"",Value:""}].
                if (this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB.Text is StringFormatValueWrapper tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBLabelStringFormatExp)
                {
                    List<object> jsonData = new List<object>();
                    foreach (IValueWrapper<string> data in tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRBLabelStringFormatExp.Values)
                    {
                        jsonData.Add(new
                        {
                            Description = string.Empty,
                            Value = data.HasValue ? data.Value : string.Empty
                        });
                    }
                    // The list is serialized for use as an HTML attribute value and stored as
                    // data-sentencevalues on the button.
                    this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
                }
                ((MVCViewElement)this._tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB).OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceGoodsValueChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // Every link in the chain is checked here, so a missing amendment, missing
                // financial settings or a null or disabled check node leaves NodeId unchanged.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck, null) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.IsEnabled)
                {
                    MVCViewElementNodeIdentifier rdbComplianceGoodsValueAmendmentRBNodeId;
                    rdbComplianceGoodsValueAmendmentRBNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck);
                    rdbComplianceGoodsValueAmendmentRBNodeId.Name = "tdComplianceGoodsValueAmendmentRBCell_divComplianceGoodsValueAmendmentRBD" +
                        "iv_rdbComplianceGoodsValueAmendmentRB";
                    // Gives the model node an identifier whose name equals the button's Id, tying
                    // the node to this element.
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.NodeId = rdbComplianceGoodsValueAmendmentRBNodeId;
                }
                // Passes the action key for ComplianceGoodsValueChanged together with the button;
                // the local and the field refer to the same object.
                this.GetServiceActionConfiguration(new string[] {
                        "ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsValueChanged"}, tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB);
                // The registration key differs from the element's Id, so lookups through
                // AddViewElementInstance need this key rather than the Id.
                this.AddViewElementInstance("ComplianceGoodsValueAmendmentRBCellComplianceGoodsValueAmendmentRBDivComplianceGoodsValueAm" +
                        "endmentRB", tdComplianceGoodsValueAmendmentRBCellDivComplianceGoodsValueAmendmentRBDivRdbComplianceGoodsValueAmendmentRB);
            }
        }
        #endregion tdComplianceGoodsValueAmendmentRBCell_divComplianceGoodsValueAmendmentRBDiv_rdbComplianceGoodsValueAmendmentRB
        #region tdComplianceGoodsValueAmendmentFieldCell
        /// <summary>
        /// Creates the table cell that holds the compliance goods value table and builds that table
        /// as its only child.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentFieldCellElement()
        {
            // Returns without change once the cell exists, so the child table is added only once.
            if (this._tdComplianceGoodsValueAmendmentFieldCell is null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated tdComplianceGoodsValueAmendmentFieldCellTemp1Local;
                tdComplianceGoodsValueAmendmentFieldCellTemp1Local = this;
                MVCViewTableCell tdComplianceGoodsValueAmendmentFieldCellTemp1Local2 = new MVCViewTableCell(null);
                tdComplianceGoodsValueAmendmentFieldCellTemp1Local2.Controller = this;
                tdComplianceGoodsValueAmendmentFieldCellTemp1Local2.Id = "tdComplianceGoodsValueAmendmentFieldCell";
                // The row is read from its field at this point, so it must be initialized before
                // this call or the cell has no parent.
                tdComplianceGoodsValueAmendmentFieldCellTemp1Local2.ParentElement = this._trComplianceGoodsValueAmendmentRow;
                // The cell is stored before its child is built, because the table initializer
                // reads this field as its ParentElement.
                tdComplianceGoodsValueAmendmentFieldCellTemp1Local._tdComplianceGoodsValueAmendmentFieldCell = tdComplianceGoodsValueAmendmentFieldCellTemp1Local2;
                // The child collection is created first so that the Add below has somewhere to put
                // the table.
                this._tdComplianceGoodsValueAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the table field is already set, this call does nothing and the existing table
                // is added.
                this.InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableElement();
                this._tdComplianceGoodsValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable);
                // Registers the finished cell, which now holds its table.
                this.AddViewElementInstance("ComplianceGoodsValueAmendmentFieldCell", this._tdComplianceGoodsValueAmendmentFieldCell);
            }
        }
        #endregion tdComplianceGoodsValueAmendmentFieldCell
        #endregion Actions
        #region Annotations
        #region tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable
        /// <summary>
        /// Creates the table inside the field cell, makes its visibility depend on the model, and
        /// fills it with one row.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableElement()
        {
            // The null guard keeps a second call from replacing the table or adding its row twice.
            if (this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable is null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated tdComplianceGoodsValueAmendmentFieldCellTemp2Local;
                tdComplianceGoodsValueAmendmentFieldCellTemp2Local = this;
                MVCViewTable tdComplianceGoodsValueAmendmentFieldCellTemp2Local2 = new MVCViewTable(null);
                tdComplianceGoodsValueAmendmentFieldCellTemp2Local2.Controller = this;
                tdComplianceGoodsValueAmendmentFieldCellTemp2Local2.Id = "tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable";
                // The delegate is evaluated each time visibility is read, so the table follows
                // model changes without being rebuilt. It is visible only when
                // ComplianceGoodsQuality and ComplianceGoodsValueCheck both hold true. For
                // example, quality true with the check unset gives false, and the table is hidden.
                tdComplianceGoodsValueAmendmentFieldCellTemp2Local2.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value.Value))));
                // The parent comes from the field cell's field, which the cell initializer sets
                // before calling this method.
                tdComplianceGoodsValueAmendmentFieldCellTemp2Local2.ParentElement = this._tdComplianceGoodsValueAmendmentFieldCell;
                // Stored before the row is built, because the row initializer reads this field as
                // its ParentElement.
                tdComplianceGoodsValueAmendmentFieldCellTemp2Local._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable = tdComplianceGoodsValueAmendmentFieldCellTemp2Local2;
                // The child collection must exist before the row is added to it.
                this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Element();
                // The table receives exactly this one row.
                this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable.ChildElements.Add(this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1);
                // Registers the table under its own key once its row has been attached.
                this.AddViewElementInstance("ComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTable", this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable);
            }
        }
        #region tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1
        /// <summary>
        /// Creates the table's single row and fills it with two cells, in order.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Element()
        {
            // Returns without change if the row already exists, so its cells are not added twice.
            if (this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1 is null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local;
                tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local = this;
                MVCViewTableRow tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local2 = new MVCViewTableRow(null);
                tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local2.Controller = this;
                tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local2.Id = "tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTabl" +
                    "e_trRow1";
                // The table must already be stored in its field, or this row gets a null parent.
                tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local2.ParentElement = this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTable;
                // The row is stored first, so it is already set when the cell initializers run.
                tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1 = tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTemp1Local2;
                // A new cell collection is created before any cell is added.
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1 is initialized and added before cell 2, and that order is the cells'
                // order in the row.
                this.InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Cell1Element();
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell1);
                // Adds the second cell after the first, so it comes last in the row.
                this.InitializeComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1Cell2Element();
                _tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2);
                // Registers the row after both of its cells are in place.
                this.AddViewElementInstance("ComplianceGoodsValueAmendmentFieldCellComplianceGoodsValueAmendmentTableRow1", this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1);
            }
        }
        #endregion tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable_trRow1
        #endregion tdComplianceGoodsValueAmendmentFieldCell_tblComplianceGoodsValueAmendmentTable
        #endregion Annotations
        #endregion Initialize Elements
    }
}
