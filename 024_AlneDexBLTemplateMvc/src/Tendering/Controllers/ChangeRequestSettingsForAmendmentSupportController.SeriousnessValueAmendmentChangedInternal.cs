/*
 * Handlers that respond when a financial setting on the current amendment changes, keeping paired
 * options in the model from both staying selected and returning only the refreshed table rows.
 * Each handler first edits Model.CurrentAmendment.Value.FinancialSettings.Value, then calls the
 * row initializers for every row the change affects, then writes those rows through one
 * HtmlTextWriter from CreateHtmlTextWriter. That order matters: the initializers run only after
 * the model edit, so they see the updated flags, and the rows are written only after being
 * initialized. Every compliance category has a Percentage handler that clears its Value check and
 * a Value handler that clears its Percentage check.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Clears both the percentage and the minimum-wages options when the seriousness value
        /// changes, then refreshes all three seriousness rows so the client gets the two cleared
        /// rows along with the value row. Unlike the compliance handlers, it clears the check flags
        /// and also nulls the stored amounts.
        /// </summary>
        protected override ActionResult SeriousnessValueAmendmentChangedInternal(FormCollection frmData)
        {
            // The check flags and their amounts are cleared together, so no amount is left behind
            // without its checkbox. If only the flags were reset, the model would still hold the
            // old percentage or wage figure.
            Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessPercentage.Value = null;
            Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value = false;
            Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessMinWages.Value = null;

            // The initializers run after the model edits above and in the same order as the rows
            // written below, so each row is built from the cleared settings before it is sent.
            InitializeSeriousnessPercentageAmendmentRowElement();
            InitializeSeriousnessMinWagesAmendmentRowElement();
            InitializeSeriousnessValueAmendmentRowElement();

            // The using block disposes the writer once all three rows are written, so nothing is
            // written through it after this point.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trSeriousnessPercentageAmendmentRow);
                WriteRow(writer, _trSeriousnessMinWagesAmendmentRow);
                WriteRow(writer, _trSeriousnessValueAmendmentRow);                
            }

            // MVC's EmptyResult writes nothing itself, so the response holds only what the rows
            // wrote through the writer.
            return new EmptyResult();
        }
        /// <summary>
        /// For example, if ComplianceInvestValueCheck is true and the investment percentage
        /// changes, this sets it to false. The value row is then redrawn unchecked next to the
        /// percentage row. The percentage check and any stored amounts are left as they are.
        /// </summary>
        protected override ActionResult ComplianceInvestPercentageChangedInternal(FormCollection frmData)
        {
            // Only the opposite option's check flag is reset; the amount behind it is not nulled
            // here.
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value = false;

            InitializeComplianceInvestPercentageAmendmentRowElement();
            InitializeComplianceInvestValueAmendmentRowElement();

            // Both rows of the pair are written, because changing one side also changes how the
            // other side's row looks.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceInvestPercentageAmendmentRow);
                WriteRow(writer, _trComplianceInvestValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// This mirrors the investment percentage handler: a change to the investment value turns
        /// off the percentage check, and both rows of the pair are rebuilt in the same order.
        /// </summary>
        protected override ActionResult ComplianceInvestValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.Value = false;

            InitializeComplianceInvestPercentageAmendmentRowElement();
            InitializeComplianceInvestValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceInvestPercentageAmendmentRow);
                WriteRow(writer, _trComplianceInvestValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// For repayment, a change to the percentage clears the value check, then rebuilds and
        /// returns the percentage row followed by the value row.
        /// </summary>
        protected override ActionResult ComplianceRepayPercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValueCheck.Value = false;

            InitializeComplianceRepayPercentageAmendmentRowElement();
            InitializeComplianceRepayValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceRepayPercentageAmendmentRow);
                WriteRow(writer, _trComplianceRepayValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the repayment value clears the percentage check, so only the value option
        /// stays selected in the model.
        /// </summary>
        protected override ActionResult ComplianceRepayValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value = false;

            InitializeComplianceRepayPercentageAmendmentRowElement();
            InitializeComplianceRepayValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceRepayPercentageAmendmentRow);
                WriteRow(writer, _trComplianceRepayValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// For the contract category, a change to the percentage clears the value check, then both
        /// contract rows are initialized and written.
        /// </summary>
        protected override ActionResult ComplianceContractPercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value = false;

            InitializeComplianceContractPercentageAmendmentRowElement();
            InitializeComplianceContractValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceContractPercentageAmendmentRow);
                WriteRow(writer, _trComplianceContractValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the contract value clears the percentage check, and the pair is rebuilt in
        /// percentage-then-value order, as in the other handlers.
        /// </summary>
        protected override ActionResult ComplianceContractValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value = false;

            InitializeComplianceContractPercentageAmendmentRowElement();
            InitializeComplianceContractValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceContractPercentageAmendmentRow);
                WriteRow(writer, _trComplianceContractValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// For wages, a change to the percentage clears the value check, then both wage rows are
        /// refreshed for the client.
        /// </summary>
        protected override ActionResult ComplianceWagesPercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value = false;

            InitializeComplianceWagesPercentageAmendmentRowElement();
            InitializeComplianceWagesValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceWagesPercentageAmendmentRow);
                WriteRow(writer, _trComplianceWagesValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the wages value clears the percentage check, so at most one of the two wage
        /// options stays checked after this call.
        /// </summary>
        protected override ActionResult ComplianceWagesValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value = false;

            InitializeComplianceWagesPercentageAmendmentRowElement();
            InitializeComplianceWagesValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceWagesPercentageAmendmentRow);
                WriteRow(writer, _trComplianceWagesValueAmendmentRow);
            }

            return new EmptyResult();
        }        
        /// <summary>
        /// For works, a change to the percentage clears the value check, then both works rows are
        /// rebuilt and written.
        /// </summary>
        protected override ActionResult ComplianceWorksPercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValueCheck.Value = false;

            InitializeComplianceWorksPercentageAmendmentRowElement();
            InitializeComplianceWorksValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceWorksPercentageAmendmentRow);
                WriteRow(writer, _trComplianceWorksValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the works value clears the percentage check; the percentage row is still
        /// written first so the client gets the pair in one fixed order.
        /// </summary>
        protected override ActionResult ComplianceWorksValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.Value = false;

            InitializeComplianceWorksPercentageAmendmentRowElement();
            InitializeComplianceWorksValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceWorksPercentageAmendmentRow);
                WriteRow(writer, _trComplianceWorksValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// For services, a change to the percentage clears the value check and returns both service
        /// rows.
        /// </summary>
        protected override ActionResult ComplianceServicePercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value = false;

            InitializeComplianceServicePercentageAmendmentRowElement();
            InitializeComplianceServiceValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceServicePercentageAmendmentRow);
                WriteRow(writer, _trComplianceServiceValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the service value clears the percentage check, then both service rows are
        /// initialized and written.
        /// </summary>
        protected override ActionResult ComplianceServiceValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value = false;

            InitializeComplianceServicePercentageAmendmentRowElement();
            InitializeComplianceServiceValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceServicePercentageAmendmentRow);
                WriteRow(writer, _trComplianceServiceValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// For goods, a change to the percentage clears the value check, then both goods rows are
        /// refreshed.
        /// </summary>
        protected override ActionResult ComplianceGoodsPercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValueCheck.Value = false;

            InitializeComplianceGoodsPercentageAmendmentRowElement();
            InitializeComplianceGoodsValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceGoodsPercentageAmendmentRow);
                WriteRow(writer, _trComplianceGoodsValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the goods value clears the percentage check, so the goods pair is left with
        /// only the value option selected.
        /// </summary>
        protected override ActionResult ComplianceGoodsValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value = false;

            InitializeComplianceGoodsPercentageAmendmentRowElement();
            InitializeComplianceGoodsValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceGoodsPercentageAmendmentRow);
                WriteRow(writer, _trComplianceGoodsValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// For the other category, a change to the percentage clears the value check, then both
        /// rows of that category are written.
        /// </summary>
        protected override ActionResult ComplianceOtherPercentageChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value = false;

            InitializeComplianceOtherPercentageAmendmentRowElement();
            InitializeComplianceOtherValueAmendmentRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceOtherPercentageAmendmentRow);
                WriteRow(writer, _trComplianceOtherValueAmendmentRow);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// A change to the other category's value clears its percentage check and returns both of
        /// its rows. As in every handler here, the model is changed before the rows are built.
        /// </summary>
        protected override ActionResult ComplianceOtherValueChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value = false;

            InitializeComplianceOtherPercentageAmendmentRowElement();
            InitializeComplianceOtherValueAmendmentRowElement();

            // A new writer is created for each request, so rows from an earlier handler call never
            // mix with these.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trComplianceOtherPercentageAmendmentRow);
                WriteRow(writer, _trComplianceOtherValueAmendmentRow);
            }

            return new EmptyResult();
        }
    }
}
