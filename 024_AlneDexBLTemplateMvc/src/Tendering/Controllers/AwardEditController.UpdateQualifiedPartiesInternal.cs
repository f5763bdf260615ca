/*
 * Handles two award-editing steps and a price helper. UpdateQualifiedPartiesInternal adds a party
 * to the model's qualification selection or removes it from that selection, then sends the new
 * result state to the tendering service. It re-renders the classification flat tree only when the
 * service reports an already finished award. InitializeConfirmAwardElement builds the base confirm
 * button, then validates the award's SIIF integration against the total from GetAwardTotalPrice.
 * On a failed validation it swaps the button's click trigger for one that asks for confirmation
 * first.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using TendersIntegrationServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Always returns an empty result, so any output comes only from the tree render below.
        /// Nothing happens when no result value was posted.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateQualifiedPartiesInternal()
        {
            // When the selection holds no node list, an empty one is created so the lookups below
            // have a collection to search.
            if (Model.SelectedPartiesForQualification == null || Model.SelectedPartiesForQualification.Value == null)
            {
                Model.SelectedPartiesForQualification.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }
            if (UpdateQualifiedPartiesValue.HasValue)
            {
                if (UpdateQualifiedPartiesValue == AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract.Qualified)
                {
                    // The party ID is added only if no node already holds it, so repeated
                    // Qualified posts for the same party never create duplicates.
                    if (Model.SelectedPartiesForQualification.Value.FirstOrDefault(p => p.Value.Value == UpdateQualifiedPartiesPartyID.Value) == null)
                    {
                        Model.SelectedPartiesForQualification.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(UpdateQualifiedPartiesPartyID.Value));
                    }
                }
                else if (UpdateQualifiedPartiesValue == AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract.AwardAdjudicated)
                {
                    // Any other result value leaves the selection unchanged, but the service call
                    // below still runs.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode lord = Model.SelectedPartiesForQualification.Value.FirstOrDefault(p => p.Value.Value == UpdateQualifiedPartiesPartyID.Value);
                    // A matching node is removed only when it holds a positive ID; a node with no
                    // value or with zero or less stays in the list.
                    if (lord != null && lord.Value.HasValue && lord.Value.Value > 0)
                    {
                        Model.SelectedPartiesForQualification.Value.RemoveChildNode(lord);
                    }
                }

                // The client is disposed in the finally block even if building the request or the
                // service call throws.
                TendersIntegrationServiceClient proxy = new TendersIntegrationServiceClient();

                try
                {
                    UpdateAwardQualificationAndLotAssessmentStateRequestMessage request = new UpdateAwardQualificationAndLotAssessmentStateRequestMessage(CurrentUserContext);
                    request.ReplyAnalysisIdentifier = UpdateQualifiedPartiesReplyAnalysisIdentifier;
                    request.AwardItemResultState = (AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract?)UpdateQualifiedPartiesValue;
                    request.HasLots = Model.HasLots.Value;
                    // The award ID is read through several Value layers with no null checks, so a
                    // current award with an ID must already be loaded.
                    request.AwardId = Model.CurrentAward.Value.Id.Value.Value;

                    // This request will return true / false depending on success. Do not use the traditional exception handling system
                    UpdateAwardQualificationAndLotAssessmentStateResponseMessage result = proxy.UpdateAwardQualificationAndLotAssessmentState(request);

                    // The error text must match this exact string. Any other failure, and any
                    // success, renders nothing and still ends in the empty result.
                    if (result.Success == false && result.ErrorMessage == "UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward")
                    {
                        // The classification tree is set up again before rendering so it reflects
                        // the award's current state rather than stale element data.
                        InitializeClassificationFlatTreeElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            // Rendering goes through the writer from CreateHtmlTextWriter, and the
                            // using block disposes that writer once the tree is written.
                            _fltClassificationFlatTree.Render(writer);
                        }
                    }
                }
                finally
                {
                    if (proxy != null)
                    {
                        proxy.Dispose();
                    }
                }
            }

            return new EmptyResult();
        }

        public override void InitializeConfirmAwardElement()
        {
            // The base call runs first because the failure branch below clears and replaces the
            // click triggers it sets up.
            base.InitializeConfirmAwardElement();
            if(Model.BudgetSettingsVisible != null)
            {
                // Validation runs only when budget settings are explicitly visible and both the
                // current request and the award's SIIF integration are present. In any other case
                // the base button is left as built.
                if(Model.BudgetSettingsVisible.Value == true && Model.CurrentRequest != null && Model.CurrentRequest.Value != null && Model.CurrentAward.Value.SIIFIntegration != null && Model.CurrentAward.Value.SIIFIntegration.Value != null)
                {
                    AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExternalIntegrationServiceClient netMarketProxy = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExternalIntegrationServiceClient();
                    try
                    {
                        AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ValidateSIIFIntegrationOnPublishRequestMessage validateSIIFIntegrationOnPublishRequestMessage = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ValidateSIIFIntegrationOnPublishRequestMessage(CurrentUserContext);
                        // The base price sent for validation is the sum of the supplier reports'
                        // award totals, or null when there are no reports.
                        validateSIIFIntegrationOnPublishRequestMessage.RequestBasePrice = GetAwardTotalPrice();
                        validateSIIFIntegrationOnPublishRequestMessage.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAward.Value.SIIFIntegration.Value);
                        AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ValidateSIIFIntegrationOnPublishResponseMessage validateSIIFIntegrationOnPublishResponseMessage = netMarketProxy.ValidateSIIFIntegrationOnPublish(validateSIIFIntegrationOnPublishRequestMessage);
                        // A null response, or a successful one, keeps the base triggers. Only an
                        // explicit failure changes the button.
                        if(validateSIIFIntegrationOnPublishResponseMessage != null && validateSIIFIntegrationOnPublishResponseMessage.Success == false)
                        {
                            _btnConfirmAward.OnClick.Clear();
                            string errorMessage = null;
                            // Each known error code maps to its localized sentence, using the
                            // stored value when present and the default otherwise. Any other error
                            // code leaves the message null.
                            if(validateSIIFIntegrationOnPublishResponseMessage.ErrorMessage.Equals("ItemsNotApproved"))
                            {
                                errorMessage = TenderingMessages.AwardSIIFValidation1.HasValue ? TenderingMessages.AwardSIIFValidation1.Value : TenderingMessages.AwardSIIFValidation1.DefaultValue.Value;
                            }
                            else if(validateSIIFIntegrationOnPublishResponseMessage.ErrorMessage.Equals("BasePriceLowerThanBalance"))
                            {
                                errorMessage = TenderingMessages.AwardSIIFValidation2.HasValue ? TenderingMessages.AwardSIIFValidation2.Value : TenderingMessages.AwardSIIFValidation2.DefaultValue.Value;
                            }

                            // The replacement trigger still posts to ConfirmAward by Ajax and
                            // blocks the form, but it first shows the validation message as a
                            // confirmation. The user can therefore confirm the award despite the
                            // failed check.
                            _btnConfirmAward.OnClick.Add(new MVCViewElementPostBackTrigger
                            {
                                AreaName = AreaName,
                                ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName = "ConfirmAward",
                                UseAjax = true,
                                BlockForm = true,
                                ConfirmationMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(errorMessage)
                            });
                        }
                    }
                    finally
                    {
                        if (netMarketProxy != null)
                        {
                            netMarketProxy.Dispose();
                        }
                    }
                }
            }
        }

        private decimal? GetAwardTotalPrice()
        {
            // Null is returned when there are no supplier reports, which is kept apart from a real
            // total of zero.
            decimal? currentTotalBasePrice = null;

            if (Model.CurrentAward.Value.SupplierReports != null && Model.CurrentAward.Value.SupplierReports.Value != null && Model.CurrentAward.Value.SupplierReports.Value.ChildNodesCount > 0)
            {
                // Once at least one report exists, the sum starts at zero. If no report carries a
                // price, the result is 0 rather than null.
                currentTotalBasePrice = 0;
                foreach (AwardSupplierReportModelValueNode awardSupplierReportModelValueNode in Model.CurrentAward.Value.SupplierReports.Value)
                {
                    // Reports with no value or no price are skipped instead of making the sum
                    // null. For example, prices 100.50, none and 20 give 120.50.
                    if (awardSupplierReportModelValueNode.Value != null && awardSupplierReportModelValueNode.Value.AwardTotalPrice != null && awardSupplierReportModelValueNode.Value.AwardTotalPrice.Value.HasValue)
                    {
                        currentTotalBasePrice = currentTotalBasePrice + awardSupplierReportModelValueNode.Value.AwardTotalPrice.Value.Value;
                    }
                }
            }

            return currentTotalBasePrice;
        }
    }
}
