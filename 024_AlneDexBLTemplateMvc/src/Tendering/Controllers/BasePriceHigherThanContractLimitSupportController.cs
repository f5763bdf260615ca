/*
 * Backs a modal about a base price that is higher than the contract limit.
 * SelectOptionProceedProcedurePublishingInternal renders the third warning div through a writer
 * from CreateHtmlTextWriter and returns no view. ConfirmBasePriceHigherThanContactLimitInternal
 * either closes the modal when the user declined to proceed, or requires a reason and saves it
 * through TenderingServiceClient. On success, the saved reason is appended to the model's reason
 * tree and the opener's ProcedureEdit action is called.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class BasePriceHigherThanContractLimitSupportController : BasePriceHigherThanContractLimitSupportControllerGenerated {


        #region Action methods

        protected override System.Web.Mvc.ActionResult SelectOptionProceedProcedurePublishingInternal(System.Web.Mvc.FormCollection frmData) {
            // The div must be initialized before it can be rendered below.
            InitializeWarning3DivElement();

            // The writer is disposed right after rendering, so the markup is complete before the
            // action returns.
            using(System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _divWarning3Div.Render(writer);
            }

            // The only output is what the writer received, so no view is returned.
            return new EmptyResult();
        }
        
        protected override System.Web.Mvc.ActionResult ConfirmBasePriceHigherThanContactLimitInternal(System.Web.Mvc.FormCollection frmData) {
            // The double Value unwraps a nullable flag: false closes the modal without saving, and
            // a null answer throws InvalidOperationException.
            if (!Model.BasePriceHigherThanContactLimitProcedurePublishing.Value.Value)
            {
                return CloseModal();
            }

            // A null or empty reason shows a warning and keeps the modal open, so nothing is
            // saved.
            if (string.IsNullOrEmpty(Model.BasePriceHigherThanContactLimitReason))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PlannedAcquisitionProvideReason.Value);
                return new EmptyResult();
            }
            
            // The response is declared outside the using block, but it is only read inside it.
            SaveAssociatedBuyerDossierPAAResponseMessage response = null;

            using (TenderingServiceClient service = new TenderingServiceClient()) {
                // The request ties the reason to the current annual purchasing plan and the
                // current dossier, stamps UTC time, and always uses the OutsideContractual reason
                // type.
                var request = new SaveAssociatedBuyerDossierPAARequestMessage(CurrentUserContext) {
                    CurrentAnnualPurchasingPlanId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value,
                    CurrentBuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value,
                    Date = DateTime.UtcNow,
                    User = CurrentUserContext.UserName,
                    ReasonDescription = Model.BasePriceHigherThanContactLimitReason,
                    ReasonType = AlneDex.Services.Marketplace.Contracts.Tendering.ReasonTypeEnumDataContract.OutsideContractual
                };

                response = service.SaveAssociatedBuyerDossierPAA(request);


                // On failure, control falls through to an empty result, leaving the modal open and
                // the model unchanged.
                if (response.Success) {
                    // The tree root is created on first use so that AddChildNode below has a
                    // parent.
                    if (Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value == null)
                        Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNode>();
                    // Fields are copied from the saved reason in the response, not from the
                    // submitted request values.
                    AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModel reasonModel = new AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModel();
                    reasonModel.Date.Value = response.SavedAssociatedBuyerDossierPAAReason.Date;
                    reasonModel.Description.Value = response.SavedAssociatedBuyerDossierPAAReason.Description;
                    reasonModel.ReasonType.Value = response.SavedAssociatedBuyerDossierPAAReason.ReasonType;
                    reasonModel.User.Value = response.SavedAssociatedBuyerDossierPAAReason.User;

                    AssociatedBuyerDossierPAAReasonModelValueNode virtualNodeBuyerDossierPAAReason = new AssociatedBuyerDossierPAAReasonModelValueNode(reasonModel);
                    Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value.AddChildNode(virtualNodeBuyerDossierPAAReason);

                    // The opener is told to continue toward publishing only after the reason was
                    // stored.
                    return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterConfirmWithProceedToProcedurePublishing");
                }
            }

            return new EmptyResult();
        }
        #endregion
    }
}
