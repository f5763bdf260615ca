/*
 * Applies changes to a tender procedure's warranty settings when one of its form options changes.
 * Each handler changes the financial settings on Model, rebuilds the affected table rows and
 * returns an EmptyResult, so no view is rendered. The three seriousness options (percentage,
 * minimum wages, fixed value) are kept mutually exclusive: picking one clears the check flag and
 * amount of the other two, then rebuilds all three rows and writes them through a writer from
 * CreateHtmlTextWriter. Most other handlers only call InitializeWarrantiesRows.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Reacts to the lots/groups/stages switch. When it is turned on, a fixed-value seriousness
        /// choice is switched to percentage. When it is turned off, any existing warranty documents
        /// are removed. The warranty rows are rebuilt in every case.
        /// </summary>
        protected override ActionResult WarrantiesByLotsGroupsStagesChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            // HasValue is tested before SeriousnessValueCheck.Value is read, so an unset flag
            // skips this branch instead of being compared.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == true
                && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue
                && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.Value == true)
            {
                // Example: with seriousness set as a fixed amount, the flag becomes false, the
                // amount is cleared to null and percentage is checked instead, so exactly one
                // seriousness option stays selected.
                Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.Value = false;
                Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.Value = null;
                Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value = true;
            }
            // This branch is skipped when the switch is on, when WarrantyDocuments has no value,
            // or when the list is empty, so no removal is attempted in those cases.
            if (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false
                && Model.WarrantyDocuments.HasValue
                && Model.WarrantyDocuments.Value.Count() > 0)
            {
                // A new node replaces any earlier selection, and it is filled with the Id of each
                // warranty document just before RemoveWarrantyDocumentsInternal runs. Whatever
                // subset was selected before is therefore discarded.
                Model.SelectedWarrantyDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
                Model.SelectedWarrantyDocs.Value.AddChildNodes(Model.WarrantyDocuments.Value.Select((doc) => doc.Value.Id));
                RemoveWarrantyDocumentsInternal();
            }
            
            // Runs whether or not either branch above fired, so the rows always match the current
            // switch state.
            InitializeWarrantiesRows();
            
            return new EmptyResult();
        }

        /// <summary>
        /// This handler and every one after it up to ComplianceOtherChangedInternal ignores frmData
        /// and only rebuilds the warranty rows from the model.
        /// </summary>
        protected override ActionResult SeriousnessChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult CivilLiabilityChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        /// <summary>
        /// The investment, repayment, contract and wages variants that follow differ only in name
        /// and run the same rebuild.
        /// </summary>
        protected override ActionResult ComplianceInvestmentChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceRepaymentChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceContractChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceWagesChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        /// <summary>
        /// The quality and other compliance handlers below behave the same way and change no model
        /// values.
        /// </summary>
        protected override ActionResult ComplianceWorksQualityChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceServiceQualityChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceGoodsQualityChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        protected override ActionResult ComplianceOtherChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeWarrantiesRows();

            return new EmptyResult();
        }

        /// <summary>
        /// Choosing percentage clears both the check flag and the amount for minimum wages and for
        /// fixed value. The percentage amount itself is kept.
        /// </summary>
        protected override ActionResult SeriousnessPercentageChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value = false;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.Value = null;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.Value = false;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.Value = null;

            // All three row elements are rebuilt after the model values change, so each row
            // reflects the cleared flags.
            InitializeSeriousnessMinWagesRowElement();

            InitializeSeriousnessPercentageRowElement();

            InitializeSeriousnessValueRowElement();

            // The using block disposes the writer once the rows are written. Here minimum wages is
            // written first, then percentage, then value.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trSeriousnessMinWagesRow);
                WriteRow(writer, _trSeriousnessPercentageRow);
                WriteRow(writer, _trSeriousnessValueRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Choosing minimum wages clears the percentage and fixed-value flags and amounts and keeps
        /// the minimum-wages amount.
        /// </summary>
        protected override ActionResult SeriousnessMinWagesChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value = false;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.Value = null;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.Value = false;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.Value = null;

            InitializeSeriousnessPercentageRowElement();

            InitializeSeriousnessMinWagesRowElement();

            InitializeSeriousnessValueRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Rows are written in the order percentage, minimum wages, value.
                WriteRow(writer, _trSeriousnessPercentageRow);
                WriteRow(writer, _trSeriousnessMinWagesRow);
                WriteRow(writer, _trSeriousnessValueRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Choosing a fixed value clears the percentage and minimum-wages flags and amounts and
        /// leaves the value amount as posted.
        /// </summary>
        protected override ActionResult SeriousnessValueChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value = false;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.Value = null;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value = false;

            Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.Value = null;

            InitializeSeriousnessPercentageRowElement();

            InitializeSeriousnessMinWagesRowElement();

            InitializeSeriousnessValueRowElement();

            // Writes the same three rows in the same order as the minimum-wages handler.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trSeriousnessPercentageRow);
                WriteRow(writer, _trSeriousnessMinWagesRow);
                WriteRow(writer, _trSeriousnessValueRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Unlike the seriousness handlers, this only unchecks the investment value option and does
        /// not set its amount to null. Only the two investment rows are rebuilt and written,
        /// percentage first.
        /// </summary>
        protected override ActionResult ComplianceInvestPercentageChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value = false;

            InitializeComplianceInvestPercentageRowElement();

            InitializeComplianceInvestValueRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceInvestPercentageRow);
                WriteRow(writer, _trComplianceInvestValueRow);
            }

            return new EmptyResult();
        }
    }
}
