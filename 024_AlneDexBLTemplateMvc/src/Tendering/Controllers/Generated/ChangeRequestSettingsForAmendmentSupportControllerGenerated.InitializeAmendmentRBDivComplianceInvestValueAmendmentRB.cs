/*
 * Builds part of an amendment settings view: a radio button tied to the compliance investment
 * value check, and a field cell that holds a table, one row and two cells below it. Each
 * Initialize method creates its element only when its backing field is still null, then registers
 * it with AddViewElementInstance under a fixed key, so repeated calls reuse the first instance.
 * Parents call a child's Initialize method and then add the child's field to their own collection,
 * so the child must be built before it is added. Visibility and value lambdas read the current
 * amendment's FinancialSettings each time they run, while IsEnabled is fixed once, when the
 * element is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
{
    /// <summary>
    /// Builds the radio button for the compliance investment value check once, wiring its model
    /// value, enabled state, click postback and node identity before registering it.
    /// </summary>
    public virtual void InitializeComplianceInvestValueAmendmentRBCellComplianceInvestValueAmendmentRBDivComplianceInvestValueAmendmentRBElement()
    {        
        // The null check makes this method idempotent, so calling it again keeps the first button
        // and its click trigger rather than adding another.
        if (this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB == null)
        {
            // One wrapper is shared as help text, title and visible text, so all three show the
            // same string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper complianceInvestValueAmendmentRBToolTipText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");
            
            // ValueNode is a lambda, so the bound model node is looked up each time it is read,
            // while IsEnabled is evaluated here only once. The button is enabled only when the
            // check node itself is enabled and ComplianceInvestment has a value that is true; for
            // example, with ComplianceInvestment false the button stays disabled even if the check
            // node is enabled. The submitted value of this option is the string "true".
            this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceInvestValueAmendmentRBCell_divComplianceInvestValueAmendmentRBDiv_rdbComplianceInvestValueAmendmentRB"){Controller = this, Id = "tdComplianceInvestValueAmendmentRBCell_divComplianceInvestValueAmendmentRBDiv_rdbComplianceInvestValueAmendmentRB", Name = "ComplianceInvestValueAmendmentRB", ValueNode = ()=>{
                return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck;
            }, IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value, ParentElement = this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDiv, HelpText = complianceInvestValueAmendmentRBToolTipText, Title = complianceInvestValueAmendmentRBToolTipText, Text = complianceInvestValueAmendmentRBToolTipText, Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")};
            
            // Only a format-style text carries placeholder values, and those are passed to the
            // page through an HTML attribute.
            if (this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
				var sentenceValueComplianceInvestValueAmendmentRBList = new System.Collections.Generic.List<object>();

				var sentenceValueComplianceInvestValueAmendmentRB = this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

				// Each placeholder becomes an entry with an empty Label; a placeholder with no
				// value is written as an empty string, so the list keeps one entry per
				// placeholder, in order.
				foreach (IValueWrapper<string> item in sentenceValueComplianceInvestValueAmendmentRB.Values)
				{
					sentenceValueComplianceInvestValueAmendmentRBList.Add(new { Label = string.Empty, Value = ((IValueWrapper)item).HasValue ? item.Value : string.Empty });
				}
                    
                this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueComplianceInvestValueAmendmentRBList);
			}
            
            // A click sends an Ajax postback to the ComplianceInvestValueChanged action and blocks
            // the form while the request runs. Because BypassFormSubmit is false, the form is not
            // bypassed.
            this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"ComplianceInvestValueChanged", UseAjax = true, BlockForm = true });

            // Each step of the model path is checked here before the node is written, so the node
            // identity is set only when the amendment, its financial settings and an enabled check
            // node all exist.
            if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled)
            {
                // Tags the model node with this element's name, linking the node to the radio
                // button that displays it.
                var rdbComplianceInvestValueAmendmentRBNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck);
                rdbComplianceInvestValueAmendmentRBNodeIdentifier.Name = "tdComplianceInvestValueAmendmentRBCell_divComplianceInvestValueAmendmentRBDiv_rdbComplianceInvestValueAmendmentRB";
                this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck.NodeId = rdbComplianceInvestValueAmendmentRBNodeIdentifier;
            }


            // Hands the base class the ComplianceInvestValueChanged service action key together
            // with this button.
            base.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceInvestValueChanged" }, this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB);
            
            base.AddViewElementInstance("ComplianceInvestValueAmendmentRBCellComplianceInvestValueAmendmentRBDivComplianceInvestValueAmendmentRB", this._tdComplianceInvestValueAmendmentRBCellDivComplianceInvestValueAmendmentRBDivRdbComplianceInvestValueAmendmentRB);
         }
    }
            
    /// <summary>
    /// Builds the field cell under the amendment row and hangs the value table inside it.
    /// </summary>
    public virtual void InitializeComplianceInvestValueAmendmentFieldCellElement()
    {        
        if (this._tdComplianceInvestValueAmendmentFieldCell == null)
        {
            // The cell field is assigned before the table is initialized, so the table's
            // ParentElement, which reads this field, gets the new cell and not null.
            this._tdComplianceInvestValueAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = "tdComplianceInvestValueAmendmentFieldCell",
                ParentElement = this._trComplianceInvestValueAmendmentRow
            };
            
            this._tdComplianceInvestValueAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing first sets the table field that the next line adds; if the table
            // already existed, the call does nothing and the existing table is added.
            InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableElement();
            this._tdComplianceInvestValueAmendmentFieldCell.ChildElements.Add(this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable);
                        
            base.AddViewElementInstance("ComplianceInvestValueAmendmentFieldCell", this._tdComplianceInvestValueAmendmentFieldCell);
        }
    }
    
    /// <summary>
    /// Builds the table that holds the compliance investment value fields, with visibility that
    /// depends on two flags.
    /// </summary>
    public virtual void InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableElement()
    {        
        if (this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable == null)
        {
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
            {
                Controller = this,
                Id = "tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(()=>
                {
                    return this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value.Value;
                }),
                ParentElement = this._tdComplianceInvestValueAmendmentFieldCell
            };
            
            // A new child collection is created only on first build, so the row added below is its
            // single child.
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Element();
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable.ChildElements.Add(this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1);
                        
            base.AddViewElementInstance("ComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTable", this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable);
        }
    }
        
    /// <summary>
    /// Builds the table's only row and adds two cells to it.
    /// </summary>
    public virtual void InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Element()
    {        
        if (this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1 == null)
        {
            // The row field is set before its cells are initialized, so the cells that refer to
            // this row as their parent find it.
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = "tdComplianceInvestValueAmendmentFieldCell_tblComplianceInvestValueAmendmentTable_trRow1",
                ParentElement = this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTable
            };
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            // Cell 1 is initialized and added before cell 2, which fixes their left-to-right order
            // in the row.
            InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Cell1Element();
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell1);
            InitializeComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1Cell2Element();
            this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1.Cells.Add(this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2);
                        
            // Registers the row under its key after both cells are attached.
            base.AddViewElementInstance("ComplianceInvestValueAmendmentFieldCellComplianceInvestValueAmendmentTableRow1", this._tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1);
        }
    }
}
}
