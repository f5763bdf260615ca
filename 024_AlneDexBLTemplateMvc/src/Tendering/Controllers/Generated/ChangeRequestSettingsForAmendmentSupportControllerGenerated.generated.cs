/*
 * Builds, on first use, the tree of view elements for a table of financial settings on a
 * procedure's current amendment, and registers each element with the controller under a name. Each
 * Initialize method tests its backing field for null, creates the element, links it to this
 * controller and to its parent field, and stores it in its field. It then calls the initializers
 * of its children and adds the resulting fields in a fixed order. Because every element is stored
 * in its field before its children are built, a child can read that field as its parent. Row
 * visibility is not computed here; it is wrapped in a delegate that reads the model each time it
 * is asked.
 */
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.IO;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Virtual like the row initializers, so a derived class can override one part of the tree
        /// while this method still reaches the override through the same call.
        /// </summary>
        public virtual void InitializeFinancialSettingsAmendmentTableElement()
        {
            // The null check makes a repeat call return without doing anything, so a second call
            // does not build the table again or add its rows a second time.
            if (_tblFinancialSettingsAmendmentTable == null)
            {
                MVCViewTable tblFinancialSettingsAmendmentTable = null;
                tblFinancialSettingsAmendmentTable = new MVCViewTable(null);
                tblFinancialSettingsAmendmentTable.Controller = this;
                tblFinancialSettingsAmendmentTable.Id = "tblFinancialSettingsAmendmentTable";
                tblFinancialSettingsAmendmentTable.CssClass = "Form";
                // Reads _fdsFinancialSettingsAmendment as it is at this moment, so the element in
                // that field needs to exist before this runs for the link to its parent to be
                // made.
                tblFinancialSettingsAmendmentTable.ParentElement = _fdsFinancialSettingsAmendment;
                // Stored before any row is built, because each row initializer sets its
                // ParentElement from this field, as the row method below shows; moving this line
                // after the calls would give every row the old null value as its parent.
                _tblFinancialSettingsAmendmentTable = tblFinancialSettingsAmendmentTable;
                // A new collection each time the table is built; the Add calls below fill it, and
                // the order of those calls is the order of the rows in ChildElements.
                _tblFinancialSettingsAmendmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer has its own null guard, so if a row was built earlier the
                // call does nothing and the Add on the next line reuses that existing instance.
                InitializeProofOfDepositAmendmentRowElement();
                // Adds whatever the row field holds after the call returns, so each row
                // initializer has to leave its field set before this line runs.
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trProofOfDepositAmendmentRow);
                InitializeDefinePaymentPlanAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trDefinePaymentPlanAmendmentRow);
                InitializeAdvancePaymentsAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trAdvancePaymentsAmendmentRow);
                InitializeAdvancePaymentsPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trAdvancePaymentsPercentageAmendmentRow);
                InitializeAdvancePayIndependentPropertyAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trAdvancePayIndependentPropertyAmendmentRow);
                InitializeAdvancePayBankAccountAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trAdvancePayBankAccountAmendmentRow);
                InitializeAdvancePayOtherAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trAdvancePayOtherAmendmentRow);
                InitializeRepaymentPlanAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trRepaymentPlanAmendmentRow);
                InitializeAmortizationPlanRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trAmortizationPlanRow);
                InitializeWarrantiesAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trWarrantiesAmendmentRow);
                InitializeWarrantiesByLotsGroupsStagesAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trWarrantiesByLotsGroupsStagesAmendmentRow);
                InitializeSeriousnessAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trSeriousnessAmendmentRow);
                InitializeSeriousnessPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trSeriousnessPercentageAmendmentRow);
                InitializeSeriousnessMinWagesAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trSeriousnessMinWagesAmendmentRow);
                InitializeSeriousnessValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trSeriousnessValueAmendmentRow);
                InitializeComplianceAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceAmendmentRow);
                InitializeComplianceInvestmentAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceInvestmentAmendmentRow);
                InitializeComplianceInvestPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceInvestPercentageAmendmentRow);
                InitializeComplianceInvestValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceInvestValueAmendmentRow);
                InitializeComplianceRepaymentAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceRepaymentAmendmentRow);
                InitializeComplianceRepayPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceRepayPercentageAmendmentRow);
                InitializeComplianceRepayValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceRepayValueAmendmentRow);
                InitializeComplianceContractAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceContractAmendmentRow);
                InitializeComplianceContractPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceContractPercentageAmendmentRow);
                InitializeComplianceContractValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceContractValueAmendmentRow);
                InitializeComplianceWagesAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceWagesAmendmentRow);
                InitializeComplianceWagesPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceWagesPercentageAmendmentRow);
                InitializeComplianceWagesValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceWagesValueAmendmentRow);
                InitializeComplianceWorksQualityAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceWorksQualityAmendmentRow);
                InitializeComplianceWorksPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceWorksPercentageAmendmentRow);
                InitializeComplianceWorksValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceWorksValueAmendmentRow);
                InitializeComplianceServiceQualityAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceServiceQualityAmendmentRow);
                InitializeComplianceServicePercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceServicePercentageAmendmentRow);
                InitializeComplianceServiceValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceServiceValueAmendmentRow);
                InitializeComplianceGoodsQualityAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceGoodsQualityAmendmentRow);
                InitializeComplianceGoodsPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceGoodsPercentageAmendmentRow);
                InitializeComplianceGoodsValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceGoodsValueAmendmentRow);
                InitializeComplianceOtherAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceOtherAmendmentRow);
                InitializeComplianceOtherPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceOtherPercentageAmendmentRow);
                InitializeComplianceOtherValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trComplianceOtherValueAmendmentRow);
                InitializeCivilLiabilityAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trCivilLiabilityAmendmentRow);
                // In the civil liability group, the value row comes before the percentage row,
                // while in the compliance groups above the percentage row comes before the value
                // row; ChildElements keeps exactly this order.
                InitializeCivilLiabilityValueAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trCivilLiabilityValueAmendmentRow);
                InitializeCivilLiabilityPercentageAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trCivilLiabilityPercentageAmendmentRow);
                InitializeCivilLiabilityMinWagesAmendmentRowElement();
                this._tblFinancialSettingsAmendmentTable.ChildElements.Add(_trCivilLiabilityMinWagesAmendmentRow);
                // Registration happens only after all rows are attached. Each row registers itself
                // inside its own initializer above, so the rows are registered before the table
                // that holds them.
                AddViewElementInstance("FinancialSettingsAmendmentTable", _tblFinancialSettingsAmendmentTable);
            }
        }
        /// <summary>
        /// Builds one row of three cells: a label cell, a field cell and a third cell kept in
        /// _trProofOfDepositAmendmentRowTdCell3, added in that order.
        /// </summary>
        public virtual void InitializeProofOfDepositAmendmentRowElement()
        {
            // The same once-only guard as the table uses; when the table initializer calls this
            // for a row that already exists, nothing changes.
            if (_trProofOfDepositAmendmentRow == null)
            {
                MVCViewTableRow trProofOfDepositAmendmentRow = null;
                trProofOfDepositAmendmentRow = new MVCViewTableRow(null);
                trProofOfDepositAmendmentRow.Controller = this;
                trProofOfDepositAmendmentRow.Id = "trProofOfDepositAmendmentRow";
                // The lambda runs each time IsVisible is read, not while the row is built, so the
                // row follows later changes to the ProofOfDeposit settings. Model,
                // CurrentAmendment and FinancialSettings must be reachable when the delegate is
                // evaluated, not when this line runs.
                trProofOfDepositAmendmentRow.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((Model.CurrentAmendment.Value.FinancialSettings.Value.ProofOfDeposit.IsVisible)); }
                );
                // Relies on the table field already being set, which the table initializer does
                // before it calls this method; if this method runs first on its own, the row takes
                // whatever that field holds at the time.
                trProofOfDepositAmendmentRow.ParentElement = _tblFinancialSettingsAmendmentTable;
                _trProofOfDepositAmendmentRow = trProofOfDepositAmendmentRow;
                // A row keeps its children in Cells rather than ChildElements; the three Add calls
                // below fill it in the order label, field, third cell.
                _trProofOfDepositAmendmentRow.Cells = new MVCViewTableCellCollection();
                InitializeProofOfDepositAmendmentLabelCellElement();
                this._trProofOfDepositAmendmentRow.Cells.Add(_tdProofOfDepositAmendmentLabelCell);
                InitializeProofOfDepositAmendmentFieldCellElement();
                this._trProofOfDepositAmendmentRow.Cells.Add(_tdProofOfDepositAmendmentFieldCell);
                InitializeProofOfDepositAmendmentRowCell3Element();
                this._trProofOfDepositAmendmentRow.Cells.Add(_trProofOfDepositAmendmentRowTdCell3);
                // Registered under the name without the tr prefix, only after all three cells are
                // attached.
                AddViewElementInstance("ProofOfDepositAmendmentRow", _trProofOfDepositAmendmentRow);
            }
        }
    }
}
