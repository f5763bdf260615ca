/*
 * Handles the close of the popup that adds an amortization plan entry: it reads the popup's model
 * and builds a new plan node from it. It then merges that node into the amortization plan list in
 * the current request's financial settings, keyed by payment id, and re-sorts the list. Finally it
 * writes the amortization plan row markup to the response. The merge only happens when a popup
 * model is found, but the row is rendered in every case.
 */
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Linq;
using System.Web.UI;
using System.Security.Cryptography;
using System.ComponentModel.Design.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController {
        #region Methods

        #region OnAdded Methods

        protected override ActionResult OnAmortizationPlanAddedInternal() {
            // When no model is stored under the popup key, the merge below is skipped and only the
            // row is rendered.
            AmortizationPlanEditModel methodModel = GetModelInstance<AmortizationPlanEditModel>(OnAmortizationPlanAddedPopupModelKey);
            if (methodModel != null) {
                // Creates an empty node collection when the request has no plan list yet, so the
                // lookup and add below have a list to work on.
                if (Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan == null || Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value == null) {
                    Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AmortizationPlanModelValueNode>();
                }

                AmortizationPlanModelValueNode amortizationPlan = new AmortizationPlanModelValueNode();

                amortizationPlan.Value = new AmortizationPlanModel();

                amortizationPlan.Value.Id.Value = methodModel.CurrentAmortizationPlan.Value.Id.Value;
                // A payment id chosen in the popup takes precedence over the one already on the
                // edited plan.
                if (methodModel.AmortizationID.Value != null) {
                    amortizationPlan.Value.PaymentId.Value = methodModel.AmortizationID.Value.Value;
                } else {
                    amortizationPlan.Value.PaymentId.Value = methodModel.CurrentAmortizationPlan.Value.PaymentId.Value;
                }
                // A new entry starts with its original payment id equal to its current one.
                amortizationPlan.Value.OriginalPaymentId.Value = amortizationPlan.Value.PaymentId.Value;

                // Missing amounts become 0, so an entry with no amortization value is stored as 0
                // rather than left empty.
                if (!methodModel.CurrentAmortizationPlan.Value.AmortizationValue.HasValue) {
                    amortizationPlan.Value.AmortizationValue.Value = 0;
                } else {
                    amortizationPlan.Value.AmortizationValue.Value = methodModel.CurrentAmortizationPlan.Value.AmortizationValue.Value;
                }
                if (!methodModel.CurrentAmortizationPlan.Value.PaymentPlanValue.HasValue) {
                    amortizationPlan.Value.PaymentPlanValue.Value = 0;
                } else {
                    amortizationPlan.Value.PaymentPlanValue.Value = methodModel.CurrentAmortizationPlan.Value.PaymentPlanValue.Value;
                }


                AmortizationPlanModelValueNode existingItem = Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value == amortizationPlan.Value.PaymentId.Value);


                // When an entry with the same payment id already exists, only its amortization and
                // payment plan values are overwritten; its Id and original payment id stay as they
                // were, and no duplicate is added.
                if (Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.HasValue && existingItem != null && existingItem.HasValue) {
                    var locationRef = Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value;

                    locationRef.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value == amortizationPlan.Value.PaymentId.Value).Value.AmortizationValue.Value = amortizationPlan.Value.AmortizationValue.Value;

                    locationRef.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value == amortizationPlan.Value.PaymentId.Value).Value.PaymentPlanValue.Value = amortizationPlan.Value.PaymentPlanValue.Value;
                } else {
                    Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.AddChildNode(amortizationPlan);
                }
                // Sorting runs after both the update and the add paths, so the list order holds
                // either way.
                SortAmortizationPlanById();

            }

            InitializeAmortizationPlanRowElement();
            using (HtmlTextWriter htw = CreateHtmlTextWriter()) {
                WriteRow(htw, _trAmortizationPlanRow);
            }

            // The row HTML goes out through the writer from CreateHtmlTextWriter, so no view
            // result is returned.
            return new EmptyResult();
        }

        #endregion

        #endregion
    }
}
