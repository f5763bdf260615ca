/*
 * Builds, on first use, the element tree for the financial-settings form table of the contract
 * notice view. The tree is a table element with one row element per financial setting, and the
 * proof-of-deposit row holds three cells. Each Initialize method creates its element only while
 * its backing field is null, so repeated calls reuse the instances already stored in the class's
 * fields instead of rebuilding them. A parent is created and stored in its field before its
 * children are initialized, because each child copies that field into its ParentElement when it is
 * created. Each child is added to its parent only after the child's own initializer has filled the
 * field.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Components;
using AlneDex.ReferenceData.Mvc.Client.Repositories;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base view controller implementation class for 'ContractNoticeView' model type.
    /// </summary>
    /// <remarks>
    /// Model type: <see cref="ContractNoticeViewModel"/>
    /// </remarks>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Initialize of <see cref="FinancialSettingsTableElement">FinancialSettingsTableElement</see> instance.
        /// </summary>
        public virtual void InitializeFinancialSettingsTableElement()
        {
            // The null guard makes this method idempotent: a second call leaves the existing table
            // and its children untouched, so any changes made to them after the first build are
            // kept. ParentElement takes whatever _fdsFinancialSettings holds at this moment. If
            // the fieldset has not been created yet, the table keeps a null parent, and this
            // method will not correct that later because the guard skips the whole block.
            if (_tblFinancialSettingsTable == null)
            {
                // Create view element instance
                _tblFinancialSettingsTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblFinancialSettingsTable",
                    CssClass = "Form",
                    ParentElement = _fdsFinancialSettings,
                };
                // Create new child elements collection for composite element 'tblFinancialSettingsTable'.
                _tblFinancialSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each pair below calls a row initializer and then adds the field that initializer
                // fills. On the first build the field is only set inside the initializer, so
                // swapping a pair would add null. Rows enter ChildElements in the listed order, so
                // moving a pair changes that row's position. The row initializers are public and
                // virtual. A row created by an earlier direct call is reused here rather than
                // replaced, and so is a row created by an override. Because
                // _tblFinancialSettingsTable is already assigned at this point, each row
                // initializer sees it and takes it as the row's parent.
                InitializeProofOfDepositRowElement();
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
                // Seriousness rows go in the order percentage, minimum wages, then value. Each
                // compliance group below runs base row, then percentage, then value, for example
                // compliance investment followed by its percentage and its value.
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
                // In the civil liability group the value row comes before the percentage row,
                // unlike the compliance groups above where percentage precedes value. Keep this in
                // mind when matching rows by position in ChildElements.
                InitializeCivilLiabilityValueRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityValueRow);
                InitializeCivilLiabilityPercentageRowElement();
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityPercentageRow);
                InitializeCivilLiabilityMinWagesRowElement();
                // This is the last child added, so a row appended after this pair ends up after
                // the civil liability minimum wages row.
                _tblFinancialSettingsTable.ChildElements.Add(_trCivilLiabilityMinWagesRow);
            }
        }

        /// <summary>
        /// Initialize of <see cref="ProofOfDepositRowElement">ProofOfDepositRowElement</see> instance.
        /// </summary>
        public virtual void InitializeProofOfDepositRowElement()
        {
            // This uses the same lazy guard as the table, and its ParentElement depends on
            // _tblFinancialSettingsTable being assigned first. When the row is created from the
            // table initializer, that holds. When it is called on its own beforehand, the parent
            // is whatever the field holds then. The IsVisible lambda reads Model when it is
            // invoked, not here, so visibility follows the current notice at that time. It yields
            // true only when ProofOfDeposit has a value, is not null, and has IsVisible set. When
            // HasValue is false, the && chain stops and the result is false without reading
            // IsVisible.
            if (_trProofOfDepositRow == null)
            {
                // Create view element instance.
                _trProofOfDepositRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trProofOfDepositRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)(Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit != null && Model.CurrentNotice.Value.FinancialSettings.Value.ProofOfDeposit.IsVisible); } ),
                    ParentElement = _tblFinancialSettingsTable,
                };
                // Create new tree node collection to store cells for row element 'trProofOfDepositRow'.
                _trProofOfDepositRow.Cells = new MVCViewTableCellCollection();
                // The cells follow the same pattern as the rows: each cell initializer must run
                // before its Add so that the field holds the created cell. The cells are stored in
                // the order label cell, field cell, then the third cell.
                InitializeProofOfDepositLabelCellElement();
                _trProofOfDepositRow.Cells.Add(_tdProofOfDepositLabelCell);
                InitializeProofOfDepositFieldCellElement();
                _trProofOfDepositRow.Cells.Add(_tdProofOfDepositFieldCell);
                // The third cell is stored in _trProofOfDepositRowTdCell3, so code that looks this
                // cell up must use that field name exactly as written here.
                InitializeProofOfDepositRowCell3Element();
                _trProofOfDepositRow.Cells.Add(_trProofOfDepositRowTdCell3);
            }
        }
    }
}
