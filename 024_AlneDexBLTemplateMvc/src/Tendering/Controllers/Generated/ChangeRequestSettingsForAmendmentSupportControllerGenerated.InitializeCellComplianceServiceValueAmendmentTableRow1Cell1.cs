/*
 * Builds, on first use, the two cells of row 1 of the compliance service value amendment table in
 * the view tree. The first cell holds a money numeric box bound to the current amendment's
 * compliance service value, and the second holds a currency text element. Each initializer checks
 * its backing field for null, creates and configures the element, links it to its parent and this
 * controller, and registers it by name through AddViewElementInstance. A cell initializer assigns
 * its own field before building its child, so the child's ParentElement can point at that cell.
 * The row field used as each cell's parent is read as it stands when the cell is built.
 */
#region Template CSHTMLControllerGeneratedFile.cshtml

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Imports
    

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;	
	
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    #endregion

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated  : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Cell1Element()
        {
            // The null guard makes repeated calls do nothing, so the cell and its child are built
            // at most once per controller instance.
            if (_tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1 == null)
            {
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1 = new MVCViewTableCell();
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1.Controller = this;
    
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1.Id = "tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_tdCell1";
                // If the row has not been created by this point, the cell keeps a null parent,
                // because the guard stops this assignment from running again later.
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1.ParentElement = _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1;
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell field was assigned above, so the numeric box's ParentElement picks up
                // this cell. If the box initializer ran on its own first, the box would keep a
                // null parent, since its own guard then skips the whole setup.
                this.InitializeComplianceServiceValueAmendmentFieldElement();
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceServiceValueAmendmentField);
                // The cell is registered under a key that differs from its Id string, so lookups
                // must use this key.
                this.AddViewElementInstance("ComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Cell1", _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1);
            }
        }        
        
        public virtual void InitializeComplianceServiceValueAmendmentFieldElement()
        {
            if (_nbxComplianceServiceValueAmendmentField == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper emptyHelpTooltip = new StringValueWrapper("");
                _nbxComplianceServiceValueAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceServiceValueAmendmentField");
                _nbxComplianceServiceValueAmendmentField.Controller = this;

                _nbxComplianceServiceValueAmendmentField.Id = "nbxComplianceServiceValueAmendmentField";
                _nbxComplianceServiceValueAmendmentField.Name = "nbxComplianceServiceValueAmendmentField";
                _nbxComplianceServiceValueAmendmentField.ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue;                
                _nbxComplianceServiceValueAmendmentField.CssClass = "WidthPixel150 AlignTextRight";
                _nbxComplianceServiceValueAmendmentField.IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.IsEnabled;
                _nbxComplianceServiceValueAmendmentField.ParentElement = _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell1;
                _nbxComplianceServiceValueAmendmentField.HelpText = emptyHelpTooltip;
                _nbxComplianceServiceValueAmendmentField.Title = emptyHelpTooltip;

                // The money mask combines with the settings below: two decimal digits, fixed digit
                // count, and negatives not allowed.
                _nbxComplianceServiceValueAmendmentField.MaskType = NumberDataMask.Money;
                _nbxComplianceServiceValueAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue;
		        // A minimum is copied only when the wrapper exists and its MinValue is set.
		        // Otherwise the box keeps whatever default bound it has. Comparing through the
		        // interface type makes the first test a plain reference check rather than a call
		        // to any == operator the wrapper type defines.
		        if(((INumericValueWrapper)Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue) != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue.HasValue) _nbxComplianceServiceValueAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue;
		        // The maximum follows the same rule as the minimum: it is applied only when
		        // present and holding a value.
		        if(((INumericValueWrapper)Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue) != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue.HasValue) _nbxComplianceServiceValueAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue;
                _nbxComplianceServiceValueAmendmentField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceServiceValueAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceServiceValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // A node identifier is attached only for an enabled field with a present amendment
                // and financial settings. A disabled field leaves the model node's NodeId as it
                // was.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.IsEnabled)
                {

                       var clientNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue);
                       // The identifier name matches the box's Id and Name, which ties the model
                       // node to the element's client-side name.
                       clientNodeId.Name = "nbxComplianceServiceValueAmendmentField";
                       Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.NodeId = clientNodeId;
                }
                
                // The box is registered even when it is disabled. Only the NodeId step depends on
                // IsEnabled.
                AddViewElementInstance("ComplianceServiceValueAmendmentField", _nbxComplianceServiceValueAmendmentField);
            }
        }
        
        /// <summary>
        /// This mirrors the first cell, but its child is the currency element and not the numeric
        /// box.
        /// </summary>
        public virtual void InitializeComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Cell2Element()
        {
            if (_tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2 == null)
            {
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2 = new MVCViewTableCell();
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2.Controller = this;
    
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2.Id = "tdComplianceServiceValueAmendmentFieldCell_tblComplianceServiceValueAmendmentTable_trRow1_tdCell2";
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2.ParentElement = _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1;
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The currency element is built before it is added, so the field passed to Add is
                // not null when that initializer assigns it.
                this.InitializeComplianceServiceValueAmendmentCurrencyP3GenElement();
                _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2.ChildElements.Add(_txtComplianceServiceValueAmendmentCurrencyP3Gen);
                this.AddViewElementInstance("ComplianceServiceValueAmendmentFieldCellComplianceServiceValueAmendmentTableRow1Cell2", _tdComplianceServiceValueAmendmentFieldCellTblComplianceServiceValueAmendmentTableTrRow1TdCell2);
            }
        }        
    }
}

#endregion
