/*
 * Serves partial-refresh requests for an amendment editor and writes markup through a writer from
 * CreateHtmlTextWriter rather than returning a view, so each action ends with an EmptyResult. The
 * advanced-settings action converts the step metadata once and shares it between the property and
 * region visibility passes, with the three fieldsets rebuilt between them. The amortization action
 * removes the selected plan rows from the current amendment's financial settings and re-renders
 * that row. Two private helpers work on the same Model: one flags a visit due date later than the
 * replies due date, the other checks whether any opening phase has reached a finished, hiding or
 * published state.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc;

using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ChangeRequestSettingsForAmendmentSupportController : Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
	{

		/// <summary>
		/// The same stepData feeds both visibility passes. Properties are toggled before the three
		/// Initialize calls and regions after them, so keep that order when adding elements.
		/// </summary>
		protected override ActionResult EditAdvancedSettingsChangedInternal(FormCollection frmData)
		{
            CustomList<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel> stepData = ConvertStepsMetaDataModel(Model.StepsMetaDataModel);

            ContextShowHideProperties(stepData);

            //It's needed to manually update the context because the CreateRequestAmendmentModel doesn't have all necessary data. This is important to all context validation to work proparly below
            InitializeRequestConfigurationsElement();
            InitializeBiddingRulesElement();
            InitializeCommunicationSettingsElement();

            ContextShowHideRegions(stepData);

            // The using block disposes the writer once all three fieldsets are written, in this
            // fixed order. The EmptyResult follows because the output has already gone through
            // that writer.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                //NOTE: All elements needs to rendered, not just the main BiddingRules element.
                _fdsRequestConfigurations.Render(writer);
                _fdsBiddingRules.Render(writer);
                _fdsCommunicationSettings.Render(writer);
            }
            return new System.Web.Mvc.EmptyResult();
        }


        /// <summary>
        /// Returns true unless visits are allowed and both dates are set, so a missing date or
        /// disabled visits always pass. Equal dates also pass; for example, visits on day 10 and
        /// replies on day 9 give CompareTo greater than zero and fail.
        /// </summary>
        private bool ValidDueDateForVisit()
        {
            if (Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.Value.Value
                && Model.CurrentAmendment.Value.DueDateForVisits != null && Model.CurrentAmendment.Value.DueDateForVisits.HasValue
                && Model.CurrentAmendment.Value.DueDateForReceivingReplies != null && Model.CurrentAmendment.Value.DueDateForReceivingReplies.HasValue)
            {
                DateTime from = Model.CurrentAmendment.Value.DueDateForVisits.Value.Value;
                DateTime to = Model.CurrentAmendment.Value.DueDateForReceivingReplies.Value.Value;

                //The due date for the visit must be before the submission due date.
                if (from.CompareTo(to) > 0)
                {
                    // The whole amendment is marked invalid, and the message is added as a
                    // Warning, not an Error.
                    Model.CurrentAmendment.IsValid = false;
                    Model.CurrentAmendment.AddValidationMessage(new MVCViewMessage { Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ValidateDueDateForVisits.Value, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning });
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false as soon as one phase with a known state is FINISHED, HIDING or PUBLISHED,
        /// whatever defaultValue is. Null entries, phases without a state, and a null or empty
        /// phase list fall through to defaultValue.
        /// </summary>
        private bool DisableIfOnOpeningPhase(bool defaultValue)
        {
            if (Model.OpeningPhases != null && Model.OpeningPhases.HasValue && Model.OpeningPhases.Value != null)
            {
                foreach (OpeningPhaseModelValueNode item in Model.OpeningPhases.Value)
                {
                    if (item != null && item.HasValue && item.Value != null && item.Value.BaseState != null)
                    {
                        var valueState = item.Value.BaseState.Value;
                        if (valueState != null && valueState.HasValue)
                        {
                            if (valueState.Value != OpeningPhaseStateDataContract.FINISHED && valueState.Value != OpeningPhaseStateDataContract.HIDING && valueState.Value != OpeningPhaseStateDataContract.PUBLISHED)
                            {
                                continue;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return defaultValue;
        }

       

        /// <summary>
        /// Runs only when the selection and the amendment's plan list both have entries; otherwise
        /// an error message goes to the panel. Each selected id is matched against PaymentId, and
        /// ids with no matching row are skipped without a message.
        /// </summary>
        protected override ActionResult RemoveAmortizationPlanInternal()
        {
            if (Model.SelectedAmortizationPlans != null && Model.SelectedAmortizationPlans.Value != null
                    && Model.SelectedAmortizationPlans.Value.ChildNodesCount > 0
                    && Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null
                    && Model.CurrentAmendment.Value.FinancialSettings != null && Model.CurrentAmendment.Value.FinancialSettings.Value != null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
                foreach (Int64ValueNode id in Model.SelectedAmortizationPlans.Value)
                {
                    AmortizationPlanModelValueNode node = Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault(i => i.Value.PaymentId.Value.Value == id.Value.Value);

                    if (node != null && node.Value!=null)
                    {
                        Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.RemoveChildNode(node);
                    }
                }
                // The selection is replaced with an empty node so the removed ids do not stay
                // selected. Sorting runs before UpdateAmortizationPaymentIds, so that call sees
                // the remaining rows in sorted order.
                Model.SelectedAmortizationPlans.Value = new NodeBase<Int64ValueNode>();
                SortAmortizationPlanById();

                UpdateAmortizationPaymentIds();
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.AmortizanPlansRemoveError.Value);
            }

            // The row is rebuilt and written in both branches, so the client also gets fresh row
            // markup after the error message.
            InitializeAmortizationPlanRowElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trAmortizationPlanRow);
            }

            return new System.Web.Mvc.EmptyResult();
        }


    }
}
