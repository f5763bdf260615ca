/*
 * Backs a modal that creates or edits one entry of a procedure's amortization plan, which lives in
 * the financial settings of the parent procedure model. Create and update-plan load those settings
 * through GetParentModel. They then give a new entry its payment number, or copy a stored entry's
 * values into the editable update fields, and enable those fields from the settings flags. Confirm
 * recomputes the plan totals without the edited entry and checks that the amortization sum and the
 * payment sum each stay at or below 100. It posts error messages and, only when a save path
 * applies, copies the update values into the stored fields and closes the modal with the opener
 * callback. The settings reference fs and the two totals are instance state shared by these steps,
 * and GetParentModel resets the totals on every call.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AmortizationPlanEditController : AmortizationPlanEditControllerGenerated
    {
        /// <summary>
        /// Per instance, so each request keeps its own totals. They hold what GetParentModel last
        /// computed, adjusted by UpdatePlanInternal or ConfirmInternal, until ConfirmInternal
        /// reads them.
        /// </summary>
        private decimal amortizationPlansTotal = 0;
        private decimal paymentPlansTotal = 0;
        /// <summary>
        /// Financial settings of the parent procedure, set by GetParentModel and ConfirmInternal;
        /// it stays null until a parent model is found, and GetParentModel does not clear it when
        /// no parent is found.
        /// </summary>
        FinancialSettingsModel fs = null;

        /// <summary>
        /// Includes the amortization-plan validation messages screen with this one, after the base
        /// initialization, so the error messages posted by ConfirmInternal have a screen to appear
        /// on.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            this.IncludedScreenCodes.AddIfNew(TenderingScreenIds.AmortizationPlanValidationMessages);
        }

        /// <summary>
        /// Without a model key no entry is prepared and only the base create runs.
        /// </summary>
        protected override ActionResult CreateInternal() {
            if(this.Model.ModelKey != null && this.Model.ModelKey.Value != null) {
                this.Model.CurrentAmortizationPlan.Value = new AmortizationPlanModel();
                GetParentModel();
                if(fs != null && fs.AmortizationPlan != null && fs.AmortizationPlan.Value != null) {
                    // Numbers the new entry after the existing ones: a plan with ChildNodesCount 3
                    // gives PaymentId 4, while a missing or empty plan gives 1.
                    this.Model.CurrentAmortizationPlan.Value.PaymentId.Value = fs.AmortizationPlan.Value.ChildNodesCount + 1; //set next order of the Payment Plan 
                } else {
                    this.Model.CurrentAmortizationPlan.Value.PaymentId.Value = 1; // First value of the  Payment Plan                 
                }
                // Runs after GetParentModel because the enable rules read fs.
                CheckRulesAmortizationPlan();
            }
            return base.CreateInternal();
        }
        protected override ActionResult UpdatePlanInternal() {
            AmortizationPlanModelValueNode tmpAmortization = null;
            if(this.Model.ModelKey != null && this.Model.ModelKey.Value != null) {
                GetParentModel();
                if(fs != null && fs.AmortizationPlan != null && fs.AmortizationPlan.Value != null) {
                    // Picks the stored entry whose PaymentId equals UpdatePlanAmortizationID and
                    // makes it the current entry.
                    tmpAmortization = fs.AmortizationPlan.Value.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value
                        == UpdatePlanAmortizationID);
                    this.Model.CurrentAmortizationPlan.Value = tmpAmortization.Value;
                    // Seeds the editable update fields with the stored values so the form opens
                    // with the current figures; ConfirmInternal later writes the update fields
                    // back to the stored ones.
                    this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.Value = this.Model.CurrentAmortizationPlan.Value.PaymentPlanValue.Value;
                    this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.Value = this.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value;
                }
                CheckRulesAmortizationPlan();
                // Takes this entry's stored share back out of both totals, as the confirm check
                // does, so the entry is never counted twice. Example: totals
                // 60 and 40, entry amortization 20 gives 40 before the check. An entry with no
                // value counts as zero here.
                amortizationPlansTotal -= this.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value ?? 0;
                paymentPlansTotal -= this.Model.CurrentAmortizationPlan.Value.PaymentPlanValue == null ? 0
                    : this.Model.CurrentAmortizationPlan.Value.PaymentPlanValue.Value ?? 0;
            }
            return base.UpdatePlanInternal();
        }
        /// <summary>
        /// Enables the payment update field only when DefinePaymentPlan is true, and the
        /// amortization update field only when AdvancePayments is true. It does nothing when there
        /// is no current entry or fs is null, which leaves the fields as they were.
        /// </summary>
        private void CheckRulesAmortizationPlan() {
            if(this.Model.CurrentAmortizationPlan.HasValue && fs != null) {
                if(fs.DefinePaymentPlan.HasValue && fs.DefinePaymentPlan.Value.Value == true) {
                    this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.IsEnabled = true;//Enable amortization plan Payment Plan value
                } else {
                    this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.IsEnabled = false;//Disable   
                }
                if(fs.AdvancePayments.HasValue && fs.AdvancePayments.Value.Value == true) {//Check if advance payments is enabled
                    this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.IsEnabled = true;//Enable   
                } else {
                    this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.IsEnabled = false;//Disable   
                }
            }
        }
        /// <summary>
        /// Zeroes both totals before anything else, so a missing key, a missing parent or a plan
        /// without entries leaves them at 0.
        /// </summary>
        private void GetParentModel() {
            amortizationPlansTotal = 0;
            paymentPlansTotal = 0;
            if(this.Model.ModelKey != null && this.Model.ModelKey.Value != null) {
                ProcedureEditModel tmpModel = GetModelInstance<ProcedureEditModel>(this.Model.ModelKey.Value);
                if(tmpModel != null) {
                    // In the amendment-request perspective the amendment's settings are used; in
                    // every other perspective the request's settings are used.
                    fs = tmpModel.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest ? tmpModel.CurrentRequest.Value.FinancialSettings.Value
                        : tmpModel.CurrentAmendment.Value.FinancialSettings.Value;
                    this.Model.UseAdvancePayment.Value = fs.AdvancePayments.Value;
                    // Falls back to false when the payment-plan flag is missing or has no value.
                    this.Model.UsePaymentPlan.Value = fs.DefinePaymentPlan == null ? false : 
                                      fs.DefinePaymentPlan.HasValue ? fs.DefinePaymentPlan.Value : false;
                    if(fs.AmortizationPlan != null && fs.AmortizationPlan.Value != null) {//Check if have have Amortization Plan defined
                        var tmpPlan = fs.AmortizationPlan.Value.FirstOrDefault();
                        // The sums run only when the first entry has a value, so the lambdas can
                        // read each entry's fields.
                        if(tmpPlan != null && tmpPlan.Value != null) {
                            // Entries without an amortization value count as zero in this sum,
                            // as in the payment sum just below.
                            amortizationPlansTotal = fs.AmortizationPlan.Value.Sum(v => v.Value.AmortizationValue.Value ?? 0);
                            paymentPlansTotal = fs.AmortizationPlan.Value.Sum(v => v.Value.PaymentPlanValue == null
                                || !v.Value.PaymentPlanValue.HasValue ? 0 : v.Value.PaymentPlanValue.Value.Value);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes without the opener callback, so nothing entered in the modal is written back.
        /// </summary>
        protected override ActionResult CancelInternal() {
            return this.CloseModal();
        }
        /// <summary>
        /// Confirm refetches the financial settings and the totals, and takes the stored share of
        /// the entry being edited back out of them.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData) {
            bool amortValid, payValid;
            decimal tmpPaymentPlanUpd = 0, tmpAmortizationUpd = 0;

            // Unlike the other actions, this one has no model-key check before the parent lookup.
            ProcedureEditModel tmpModel = GetModelInstance<ProcedureEditModel>(this.Model.ModelKey.Value);
            fs = tmpModel.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest ? tmpModel.CurrentRequest.Value.FinancialSettings.Value
                    : tmpModel.CurrentAmendment.Value.FinancialSettings.Value;
            GetParentModel();
            if(fs != null && fs.AmortizationPlan != null && fs.AmortizationPlan.Value != null) {
                // Matches the edited entry by PaymentId. A new entry that is not yet in the plan
                // finds no match and leaves the totals unchanged.
                var tmpStored = fs.AmortizationPlan.Value.FirstOrDefault(plan => plan.Value.PaymentId.Value
                    == this.Model.CurrentAmortizationPlan.Value.PaymentId.Value);
                if(tmpStored != null) {
                    amortizationPlansTotal -= tmpStored.Value.AmortizationValue.Value ?? 0;
                    paymentPlansTotal -= tmpStored.Value.PaymentPlanValue == null ? 0
                        : tmpStored.Value.PaymentPlanValue.Value ?? 0;
                }
            }
            // Example: the other entries sum to 70 and the update value is 25, which gives 95 and
            // passes; an update of 40 gives 110 and fails. With no update value only the other
            // entries' sum is checked.
            if(this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.HasValue &&
                                   this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.Value.HasValue) {
                tmpAmortizationUpd = this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.Value.Value;
                tmpAmortizationUpd += amortizationPlansTotal;
                amortValid = tmpAmortizationUpd <= 100;
            } else {
                amortValid = amortizationPlansTotal <= 100;//Verify if plan have amortization value or not
            }
            if(this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.HasValue &&
                            this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.Value.HasValue) {//Check if Payment plan have value 
                tmpPaymentPlanUpd = this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.Value.Value;
                payValid = tmpPaymentPlanUpd + paymentPlansTotal <= 100;
            } else {
                payValid = paymentPlansTotal <= 100;//Verify if plan have Payment Plan value or not
            }
            if(!amortValid) {
                this.AddMessageToPanel(MessageType.Error, TenderingMessages.AmortizationPlanTotalValue.Value);
            }
            if(!payValid) {
                this.AddMessageToPanel(MessageType.Error, TenderingMessages.PaymentPlanTotalValue.Value);
            }

            // tmpPaymentPlanUpd stays 0 when no payment update value was entered, so a missing
            // value also raises this message whenever a payment plan is defined.
            if(tmpPaymentPlanUpd == 0 && fs.DefinePaymentPlan.HasValue && fs.DefinePaymentPlan.Value == true) {
                this.AddMessageToPanel(MessageType.Error, TenderingMessages.PaymentPlanMoreThanZero.Value);
            }
            // First save path: both sums are within 100, a payment plan is defined and its update
            // value is positive. Both stored values are then replaced by the update values.
            if(amortValid && payValid) {//If amortization plan its enable
                if(fs.DefinePaymentPlan.HasValue) {
                    if(fs.DefinePaymentPlan.Value == true && tmpPaymentPlanUpd > 0) {
                        this.Model.CurrentAmortizationPlan.Value.PaymentPlanValue.Value =
                                        this.Model.CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.Value;//Update Payment Plan value
                        this.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value =
                                    this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.Value;
                        return this.CloseModalAndCallOpenerCallBackAction();
                    }
                }
            }
            // Second save path: the amortization sum is within 100, and the payment-plan flag has
            // a value but its element is hidden. Only the amortization value is stored and the
            // payment value is left unchanged.
            if(amortValid && fs.DefinePaymentPlan.HasValue) {//If amortization plan its enable 
                if(fs.DefinePaymentPlan.Value.HasValue &&
                             fs.DefinePaymentPlan.IsVisible == false) {//The Payment Plan is not visible
                    this.Model.CurrentAmortizationPlan.Value.AmortizationValue.Value =
                                       this.Model.CurrentAmortizationPlan.Value.AmortizationUpdateValue.Value;
                    return this.CloseModalAndCallOpenerCallBackAction();
                }
            }
            // When no save path applies, the modal stays open so the posted error messages are
            // shown.
            return new EmptyResult();
        }
        /// <summary>
        /// Builds the payment label from the AmortizationPlanPaymentLabel format with PaymentId
        /// padded to three digits, so 7 becomes "007". The label keeps the base text when there is
        /// no entry or no PaymentId value.
        /// </summary>
        public override void InitializePaymentValueElement() {
            base.InitializePaymentValueElement();
            if(this.Model.CurrentAmortizationPlan != null && this.Model.CurrentAmortizationPlan.Value != null &&
                                 this.Model.CurrentAmortizationPlan.Value.PaymentId != null) {
                if(this.Model.CurrentAmortizationPlan.Value.PaymentId.Value.HasValue) {
                    this._spnPaymentValue.Text = new StringValueWrapper(string.Format(
                        TenderingMessages.AmortizationPlanPaymentLabel.Value,
                        this.Model.CurrentAmortizationPlan.Value.PaymentId.Value.Value.ToString("000")));//Set payment label value
                }
            }
        }
    }
}
