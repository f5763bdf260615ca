/*
 * Builds, once per controller instance, a tree of view elements for a financial settings table:
 * one table element, a fixed sequence of row elements beneath it, cells beneath each row and child
 * elements beneath each cell. Each Initialize method checks its own backing field for null,
 * creates the element with Controller set to this and ParentElement set to its parent's field,
 * then calls its children's initializers and appends each child field. The parent field is read
 * when the child is created, so a child gets a non-null parent only if the parent was assigned
 * first. Row visibility is a delegate over Model that is read later, not a value fixed at
 * construction.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Tools;
    using Fenlalio.CommonLibrary.Dto;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        #region [InitializeFinancialSettingsTableElement]

        /// <summary>
        /// Creates the table and all of its rows on the first call; later calls return at the null
        /// check without touching the existing tree. It is virtual, so a derived controller can
        /// replace the whole construction.
        /// </summary>
        public virtual void InitializeFinancialSettingsTableElement()
        {
            // Without this guard, a second call would create a new table and call Add again for
            // every row. Those rows are already built, so their fields would simply be reused. If
            // the field was assigned elsewhere beforehand, none of the rows below are initialized
            // here.
            if (_tblFinancialSettingsTable == null)
            {
                // ParentElement takes whatever _fdsFinancialSettings holds at this moment. If the
                // fieldset has not been initialized yet, the table keeps a null parent, because
                // nothing here sets it again later.
                _tblFinancialSettingsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblFinancialSettingsTable",
                    CssClass = "Form",
                    ParentElement = _fdsFinancialSettings

                };

                // The collection must exist before the first Add. The order of the Add calls below
                // is the order in which the rows appear in ChildElements.
                _tblFinancialSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before the Add that follows it, because Add reads the row
                // field that the initializer assigns. Calling Add first would pass the still-unset
                // field. The row initializers read _tblFinancialSettingsTable for their
                // ParentElement, which is assigned above, so they link to this table. The
                // exception is a row that some earlier call already created.
                InitializeProofOfDepositRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trProofOfDepositRow);

                InitializeDefinePaymentPlanRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trDefinePaymentPlanRow);

                InitializeAdvancePaymentsRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trAdvancePaymentsRow);

                // The rows are added strictly in the sequence written here. For example, this
                // percentage row comes right after the advance payments row and before the
                // independent property row. Moving a pair of lines changes the position of that
                // row in the collection.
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

                // The civil liability rows go in as written: the base row, then value, then
                // percentage, then minimum wages. This differs from the seriousness group above,
                // where percentage comes before minimum wages and value comes last.
                InitializeCivilLiabilityRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityRow);

                InitializeCivilLiabilityValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityValueRow);

                InitializeCivilLiabilityPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityPercentageRow);

                InitializeCivilLiabilityMinWagesRowElement();
                // This is the last row appended, so the collection ends with the minimum wages row
                // of the civil liability group.
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityMinWagesRow);
            }
        }
        #endregion

        #region [InitializeProofOfDepositRowElement]

        /// <summary>
        /// Builds the proof of deposit row and its three cells on first use. The same null guard
        /// means a repeated call neither rebuilds the row nor adds its cells twice.
        /// </summary>
        public virtual void InitializeProofOfDepositRowElement()
        {
            if (_trProofOfDepositRow == null)
            {
                // IsVisible wraps a lambda, so the condition is evaluated against the current
                // Model each time the wrapper's value is read. The && chain short-circuits from
                // left to right. If HasValue is false, the result is false without reading
                // IsVisible, and IsVisible decides only when both earlier tests pass.
                _trProofOfDepositRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trProofOfDepositRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit != null && Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.IsVisible),
                    ParentElement = _tblFinancialSettingsTable
                };

                // The cells go into this collection in Add order: the label cell, the field cell
                // and then the third cell.
                _trProofOfDepositRow.Cells = new MVCViewTableCellCollection();

                // As with the rows, each cell initializer must run before the Add that reads its
                // field. The cells take _trProofOfDepositRow as their parent, and that field is
                // already assigned above.
                InitializeProofOfDepositLabelCellElement();
                _trProofOfDepositRow.Cells.Add(_tdProofOfDepositLabelCell);

                InitializeProofOfDepositFieldCellElement();
                _trProofOfDepositRow.Cells.Add(_tdProofOfDepositFieldCell);

                // The third cell's field is _trProofOfDepositRowTdCell3. Its name follows a
                // different pattern from the two cells before it, so it must be referenced by this
                // exact name.
                InitializeProofOfDepositRowCell3Element();
                _trProofOfDepositRow.Cells.Add(_trProofOfDepositRowTdCell3);
            }
        }
        #endregion

        #region [InitializeProofOfDepositLabelCellElement]

        /// <summary>
        /// Creates the label cell and its single child on the first call. When called on its own
        /// before the row initializer, its ParentElement is null, because the row field is still
        /// unset.
        /// </summary>
        public virtual void InitializeProofOfDepositLabelCellElement()
        {
            if (_tdProofOfDepositLabelCell == null)
            {
                // Sets CssClass to "Label", while the table above uses "Form". The cell is tied to
                // the row through ParentElement and through the row's Cells.Add, which are two
                // separate assignments.
                _tdProofOfDepositLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdProofOfDepositLabelCell",
                    CssClass = "Label",
                    ParentElement = _trProofOfDepositRow
                };

                _tdProofOfDepositLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label element is created first and then added, which gives the cell exactly
                // one child.
                InitializeProofOfDepositLabelElement();
                _tdProofOfDepositLabelCell.ChildElements.Add(_lblProofOfDepositLabel);
            }
        }
        #endregion

    }
}
