/*
 * Handles partial-page updates for the warranty and amortization parts of a procedure edit form.
 * Each action first changes the bound model, then rebuilds the affected row elements from it, and
 * only then renders those rows through an HTML text writer, so the markup reflects the new model
 * state. The two civil liability handlers keep the percentage, minimum wages and fixed value
 * options exclusive by clearing the other two. Warranty rows are initialized as a group and
 * written in a fixed order. Amortization removal edits the plan list, resets the selection and
 * renders the plan row again.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Runs when the civil liability percentage option changes. It clears the minimum wages and
        /// fixed value checks and amounts, but leaves the percentage fields as posted, so only this
        /// option of the three stays set; frmData is not read.
        /// </summary>
        protected override ActionResult CivilLiabilityPercentageChangedInternal(FormCollection frmData)
        {
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value = false;
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityMinWages.Value = null;
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value = false;
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.Value = null;
            // The rows are rebuilt after the model reset; initializing them earlier would render
            // the old checks and amounts.
            this.InitializeCivilLiabilityMinWagesRowElement();
            this.InitializeCivilLiabilityPercentageRowElement();
            this.InitializeCivilLiabilityValueRowElement();

            // All three rows are sent back, not just the percentage row, because the other two
            // changed in the model as well.
            using (var responseWriter = this.CreateHtmlTextWriter())
            {
                WriteRow(responseWriter, this._trCivilLiabilityMinWagesRow);
                WriteRow(responseWriter, this._trCivilLiabilityPercentageRow);
                WriteRow(responseWriter, this._trCivilLiabilityValueRow);
            }

            // The response body is the markup written above; EmptyResult adds nothing of its own.
            return new EmptyResult();
        }

        /// <summary>
        /// Works like the percentage handler but the other way round: a change to minimum wages
        /// clears the fixed value and percentage options. For example, switching from a 5 percent
        /// setting to minimum wages leaves CivilLiabilityPercentage null and its check false.
        /// </summary>
        protected override ActionResult CivilLiabilityMinWagesChangedInternal(FormCollection frmData)
        {
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value = false;
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValue.Value = null;
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value = false;
            this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.Value = null;
            this.InitializeCivilLiabilityMinWagesRowElement();
            this.InitializeCivilLiabilityPercentageRowElement();
            this.InitializeCivilLiabilityValueRowElement();

            using (var responseWriter = this.CreateHtmlTextWriter())
            {
                WriteRow(responseWriter, this._trCivilLiabilityMinWagesRow);
                WriteRow(responseWriter, this._trCivilLiabilityPercentageRow);
                WriteRow(responseWriter, this._trCivilLiabilityValueRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Builds every warranty row element from the current model and writes them in one pass.
        /// All initialization finishes before the writer is opened, because each row is rendered
        /// from the element field set by its Initialize call.
        /// </summary>
        private void InitializeWarrantiesRows()
        {
            this.InitializeWarrantiesByLotsGroupsStagesRowElement();

            // Seriousness

            this.InitializeSeriousnessRowElement();

            this.InitializeSeriousnessMinWagesRowElement();
            this.InitializeSeriousnessPercentageRowElement();
            this.InitializeSeriousnessValueRowElement();

            //Compliance

            this.InitializeComplianceRowElement();

            this.InitializeComplianceInvestmentRowElement();
            this.InitializeComplianceInvestPercentageRowElement();
            this.InitializeComplianceInvestValueRowElement();

            this.InitializeComplianceRepaymentRowElement();
            this.InitializeComplianceRepayPercentageRowElement();
            this.InitializeComplianceRepayValueRowElement();

            this.InitializeComplianceContractRowElement();
            this.InitializeComplianceContractPercentageRowElement();
            this.InitializeComplianceContractValueRowElement();

            this.InitializeComplianceWagesRowElement();
            this.InitializeComplianceWagesPercentageRowElement();
            this.InitializeComplianceWagesValueRowElement();

            this.InitializeComplianceWorksQualityRowElement();
            this.InitializeComplianceWorksPercentageRowElement();
            this.InitializeComplianceWorksValueRowElement();

            this.InitializeComplianceServiceQualityRowElement();
            this.InitializeComplianceServicePercentageRowElement();
            this.InitializeComplianceServiceValueRowElement();

            this.InitializeComplianceGoodsQualityRowElement();
            this.InitializeComplianceGoodsPercentageRowElement();
            this.InitializeComplianceGoodsValueRowElement();

            this.InitializeComplianceOtherRowElement();
            this.InitializeComplianceOtherPercentageRowElement();
            this.InitializeComplianceOtherValueRowElement();

            //Civil Liability

            this.InitializeCivilLiabilityRowElement();

            // The civil liability value row is initialized before the minimum wages and percentage
            // rows, and it is written in the same order below.
            this.InitializeCivilLiabilityValueRowElement();

            this.InitializeCivilLiabilityMinWagesRowElement();
            this.InitializeCivilLiabilityPercentageRowElement();

            this.InitializeWarrantyDocumentsDivElement();

            // The order of the WriteRow calls, not the order of initialization, sets the order of
            // rows in the output. For seriousness, the percentage row is written before the
            // minimum wages row.
            using (var responseWriter = this.CreateHtmlTextWriter())
            {
                this.WriteRow(responseWriter, this._trWarrantiesByLotsGroupsStagesRow);

                this.WriteRow(responseWriter, this._trSeriousnessRow);
                this.WriteRow(responseWriter, this._trSeriousnessPercentageRow);
                this.WriteRow(responseWriter, this._trSeriousnessMinWagesRow);
                this.WriteRow(responseWriter, this._trSeriousnessValueRow);

                this.WriteRow(responseWriter, this._trComplianceRow);
                
                this.WriteRow(responseWriter, this._trComplianceInvestmentRow);
                this.WriteRow(responseWriter, this._trComplianceInvestPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceInvestValueRow);
                
                this.WriteRow(responseWriter, this._trComplianceRepaymentRow);
                this.WriteRow(responseWriter, this._trComplianceRepayPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceRepayValueRow);
                
                this.WriteRow(responseWriter, this._trComplianceContractRow);
                this.WriteRow(responseWriter, this._trComplianceContractPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceContractValueRow);
                
                this.WriteRow(responseWriter, this._trComplianceWagesRow);
                this.WriteRow(responseWriter, this._trComplianceWagesPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceWagesValueRow);
                               
                this.WriteRow(responseWriter, this._trComplianceWorksQualityRow);
                this.WriteRow(responseWriter, this._trComplianceWorksPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceWorksValueRow);
                
                this.WriteRow(responseWriter, this._trComplianceServiceQualityRow);
                this.WriteRow(responseWriter, this._trComplianceServicePercentageRow);
                this.WriteRow(responseWriter, this._trComplianceServiceValueRow);
                               
                this.WriteRow(responseWriter, this._trComplianceGoodsQualityRow);
                this.WriteRow(responseWriter, this._trComplianceGoodsPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceGoodsValueRow);
                
                this.WriteRow(responseWriter, this._trComplianceOtherRow);
                this.WriteRow(responseWriter, this._trComplianceOtherPercentageRow);
                this.WriteRow(responseWriter, this._trComplianceOtherValueRow);
                
                this.WriteRow(responseWriter, this._trCivilLiabilityRow);

                this.WriteRow(responseWriter, this._trCivilLiabilityValueRow);
                this.WriteRow(responseWriter, this._trCivilLiabilityMinWagesRow);
                this.WriteRow(responseWriter, this._trCivilLiabilityPercentageRow);

                // The warranty documents block is rendered last, after all rows, through the same
                // writer.
                this._divWarrantyDocumentsDiv.Render(responseWriter);
            }
        }

        /// <summary>
        /// Calls the base first so the numeric field and its MinValue and MaxValue exist, then
        /// replaces the field's tooltip with a translated range hint.
        /// </summary>
        public override void InitializeAdvancePaymentsPercentageFieldElement()
        {
            base.InitializeAdvancePaymentsPercentageFieldElement();
            // With bounds 0 and 100, the fallback text gives "Values between 0 and 100". Both
            // bounds are read through .Value, so this relies on the base having set them.
            this._nbxAdvancePaymentsPercentageField.Title = new StringValueWrapper(string.Format(TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.ValuesBetween", SentenceTypeDataContract.Interface, "Values between {0} and {1}"), this._nbxAdvancePaymentsPercentageField.MinValue.Value, this._nbxAdvancePaymentsPercentageField.MaxValue.Value));
        }

        /// <summary>
        /// Removes the selected amortization plan entries, then renders the plan row again whether
        /// or not anything was removed.
        /// </summary>
        protected override ActionResult RemoveAmortizationPlanInternal()
        {

            // The guard requires a non-empty selection and a non-empty plan, with every wrapper
            // along both paths non-null. Otherwise nothing is removed and an error message is
            // added to the panel instead.
            if (this.Model.SelectedAmortizationPlans != null && this.Model.SelectedAmortizationPlans.Value != null && this.Model.SelectedAmortizationPlans.Value.ChildNodesCount > 0 && this.Model.CurrentRequest != null && this.Model.CurrentRequest.Value != null && this.Model.CurrentRequest.Value.FinancialSettings != null && this.Model.CurrentRequest.Value.FinancialSettings.Value != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
              
                // The loop iterates over the selection, not over the plan, so removing plan items
                // inside it does not disturb the enumeration.
                foreach (var id in this.Model.SelectedAmortizationPlans.Value)
                {
                    // Matches on the underlying Int64 payment id. If several items share an id,
                    // only the first is removed for each selected id, and ids with no match are
                    // skipped.
                    var amortPlanItem = this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault(i => i.Value.PaymentId.Value.Value == id.Value.Value);

                    if (amortPlanItem != null && amortPlanItem.Value != null)
                    {
                        this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.RemoveChildNode(amortPlanItem);
                    }
                }

                // The selection is replaced with an empty node, so the removed ids do not stay
                // selected after the removal.
                this.Model.SelectedAmortizationPlans.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // Sorting and the payment id update run once, after all removals are done, rather
                // than once per removed item.
                this.SortAmortizationPlanById();
                this.UpdateAmortizationPaymentIds();
            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    BusinessLineSentences.TenderingMessages.AmortizanPlansRemoveError.Value);
            }

            // The plan row is rebuilt and written in both branches, so the client gets a fresh row
            // even when the removal was refused.
            InitializeAmortizationPlanRowElement();
            using (var responseWriter = this.CreateHtmlTextWriter())
            {
                WriteRow(responseWriter, this._trAmortizationPlanRow);
            }
            
            return new EmptyResult();
        }
    }
}
