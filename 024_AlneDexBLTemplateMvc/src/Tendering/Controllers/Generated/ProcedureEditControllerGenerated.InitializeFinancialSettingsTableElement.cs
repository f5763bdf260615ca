/*
 * Builds, on first request, the part of the edit view's element tree that holds the financial
 * settings: a table, its rows, and the cells of its first row. Each Initialize method creates its
 * element only while the backing field is null and links it to its parent through ParentElement.
 * It then calls each child's initializer, adds that child's field to its own collection, and
 * registers itself with AddViewElementInstance under a name. Because children are built inside the
 * parent's initializer, registration runs bottom-up. A parent's field must already be set before
 * its children are created, so that they capture it as their parent.
 */
#region Using directives

using AlneDex.BLTemplate.Mvc.Tendering.Models;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constraints;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that is the Controller logic for the Edit.cshtml view.
    /// </summary>
   
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
    
        /// <summary>
        /// Initializes the ViewElement: FinancialSettingsTable
        /// </summary>
        public virtual void InitializeFinancialSettingsTableElement()
        {
            // The null guard makes repeated calls no-ops, so the table, its rows and their
            // registrations are created only once per controller instance.
            if (_tblFinancialSettingsTable == null)
            {
                // ParentElement takes whatever _fdsFinancialSettings holds at this moment; it is
                // not re-read later.
                _tblFinancialSettingsTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblFinancialSettingsTable",
                    CssClass = "Form",
                    ParentElement = _fdsFinancialSettings,
                };
                // The collection is created before any Add below. The rows end up in it in exactly
                // the sequence of these calls, 44 in all.
                _tblFinancialSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table field is already assigned above, so each row initializer reads a
                // non-null _tblFinancialSettingsTable as its ParentElement. Calling a row
                // initializer before the table exists would leave that row with a null parent, and
                // its own guard would keep it from being rebuilt later.
                InitializeProofOfDepositRowElement();
                // Adds whatever the row initializer left in the field: a new row, or one already
                // created by an earlier direct call.
                _tblFinancialSettingsTable.ChildElements.Add(_trProofOfDepositRow);
                InitializeDefinePaymentPlanRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trDefinePaymentPlanRow);
                InitializeAdvancePaymentsRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAdvancePaymentsRow);
                InitializeAdvancePaymentsPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAdvancePaymentsPercentageRow);
                InitializeAdvancePayIndependentPropertyRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAdvancePayIndependentPropertyRow);
                InitializeAdvancePayBankAccountRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAdvancePayBankAccountRow);
                InitializeAdvancePayOtherRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAdvancePayOtherRow);
                InitializeRepaymentPlanRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trRepaymentPlanRow);
                InitializeAmortizationPlanRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAmortizationPlanRow);
                InitializeWarrantiesRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trWarrantiesRow);
                InitializeWarrantiesByLotsGroupsStagesRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trWarrantiesByLotsGroupsStagesRow);
                InitializeSeriousnessRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trSeriousnessRow);
                InitializeSeriousnessPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trSeriousnessPercentageRow);
                InitializeSeriousnessMinWagesRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trSeriousnessMinWagesRow);
                InitializeSeriousnessValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trSeriousnessValueRow);
                InitializeComplianceRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceRow);
                InitializeComplianceInvestmentRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceInvestmentRow);
                InitializeComplianceInvestPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceInvestPercentageRow);
                InitializeComplianceInvestValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceInvestValueRow);
                InitializeComplianceRepaymentRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceRepaymentRow);
                InitializeComplianceRepayPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceRepayPercentageRow);
                InitializeComplianceRepayValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceRepayValueRow);
                InitializeComplianceContractRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceContractRow);
                InitializeComplianceContractPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceContractPercentageRow);
                InitializeComplianceContractValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceContractValueRow);
                InitializeComplianceWagesRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceWagesRow);
                InitializeComplianceWagesPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceWagesPercentageRow);
                InitializeComplianceWagesValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceWagesValueRow);
                InitializeComplianceWorksQualityRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceWorksQualityRow);
                InitializeComplianceWorksPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceWorksPercentageRow);
                InitializeComplianceWorksValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceWorksValueRow);
                InitializeComplianceServiceQualityRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceServiceQualityRow);
                InitializeComplianceServicePercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceServicePercentageRow);
                InitializeComplianceServiceValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceServiceValueRow);
                InitializeComplianceGoodsQualityRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceGoodsQualityRow);
                InitializeComplianceGoodsPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceGoodsPercentageRow);
                InitializeComplianceGoodsValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceGoodsValueRow);
                InitializeComplianceOtherRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceOtherRow);
                InitializeComplianceOtherPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceOtherPercentageRow);
                InitializeComplianceOtherValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trComplianceOtherValueRow);
                InitializeCivilLiabilityRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityRow);
                InitializeCivilLiabilityValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityValueRow);
                InitializeCivilLiabilityPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityPercentageRow);
                InitializeCivilLiabilityMinWagesRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityMinWagesRow);
                // Registration happens only after all rows are attached, so the instance stored
                // under "FinancialSettingsTable" is complete. Each row has already registered
                // itself during the calls above.
                base.AddViewElementInstance("FinancialSettingsTable", _tblFinancialSettingsTable);
            }
        }
        
        /// <summary>
        /// Initializes the ViewElement: ProofOfDepositRow
        /// </summary>
        public virtual void InitializeProofOfDepositRowElement()
        {
            // As with the table, a second call returns without creating or registering another
            // row.
            if (_trProofOfDepositRow == null)
            {
                // Visibility is supplied as a lambda, so the model's current request is read when
                // the value is evaluated rather than when the row is built. At that point every
                // link in the chain, from CurrentRequest through FinancialSettings to
                // ProofOfDeposit, is dereferenced without a null check.
                _trProofOfDepositRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trProofOfDepositRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit.IsVisible),
                    ParentElement = _tblFinancialSettingsTable,
                };
                // The row holds cells in a dedicated cell collection rather than the generic
                // child-element collection used by the table. The three cells are added in label,
                // field, third-cell order.
                _trProofOfDepositRow.Cells = new MVCViewTableCellCollection();
                // _trProofOfDepositRow is assigned above, so the label cell records this row as
                // its parent.
                InitializeProofOfDepositLabelCellElement();
                _trProofOfDepositRow.Cells.Add(_tdProofOfDepositLabelCell);
                InitializeProofOfDepositFieldCellElement();
                _trProofOfDepositRow.Cells.Add(_tdProofOfDepositFieldCell);
                // The third cell's backing field is _trProofOfDepositRowTdCell3, which follows a
                // different naming pattern from the label and field cells. Any change to the field
                // must match this name.
                InitializeProofOfDepositRowCell3Element();
                _trProofOfDepositRow.Cells.Add(_trProofOfDepositRowTdCell3);
                // Registered under "ProofOfDepositRow" only after its three cells exist. The cells
                // have already registered themselves inside their own initializers, so the row's
                // entry comes after theirs.
                base.AddViewElementInstance("ProofOfDepositRow", _trProofOfDepositRow);
            }
        }
        
        /// <summary>
        /// Initializes the ViewElement: ProofOfDepositLabelCell
        /// </summary>
        public virtual void InitializeProofOfDepositLabelCellElement()
        {
            
            // Same create-once guard. When this is reached through the row initializer, the row
            // field is already set.
            if (_tdProofOfDepositLabelCell== null)
            {
                // The "Label" class marks this as the caption cell, as opposed to the field cell
                // added next to it in the row.
                _tdProofOfDepositLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdProofOfDepositLabelCell",
                    CssClass = "Label",
                    ParentElement = _trProofOfDepositRow,
                };
                // Unlike the row, a cell holds its content in a generic child-element collection,
                // like the table does.
                _tdProofOfDepositLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned above, so the label element can be linked to this
                // cell. The label is created here and then added to the collection.
                InitializeProofOfDepositLabelElement();
                _tdProofOfDepositLabelCell.ChildElements.Add(_lblProofOfDepositLabel);
                // The cell registers after its label has been added. A full table initialization
                // therefore records the label before the label cell, the cells before
                // ProofOfDepositRow, and all rows before FinancialSettingsTable.
                base.AddViewElementInstance("ProofOfDepositLabelCell", _tdProofOfDepositLabelCell);
            }
        }
  }
}
