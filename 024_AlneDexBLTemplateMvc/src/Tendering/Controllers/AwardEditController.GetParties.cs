/*
 * Handles the award editor's second confirmation and its save action. Confirmation first builds
 * the qualified and excluded-lottery party id lists from the current award and records the
 * executed action. It then copies an edited announcement message into the matching final report
 * and saves it, and sends a ConfirmAward request to the tendering service. If the service reports
 * no error, the user is redirected to the current step of the same award; otherwise the error is
 * shown in the message panel. Saving is refused when RemoveSpecialCharactersInComment returns
 * true, and otherwise records the save action and saves with success messages.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Both out lists are always assigned and may stay empty. They are filled only for
        /// company-to-company and international company-to-company awards, and only when the
        /// matching id tree is non-null and has a value. Each child node's value is added in tree
        /// order, and duplicates are kept.
        /// </summary>
        private void GetParties(out CustomListDataContract<Int64> qualifiedPartiesList, out CustomListDataContract<Int64> excludedLotteryPartiesList)
        {
            // Runs before either id tree is read, so any change it makes to the award is what the
            // lists are built from.
            UpdateDataFromQualifiedParties();

            qualifiedPartiesList = new CustomListDataContract<Int64>();

            if (Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.CompanyToCompany || Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.InternationalCompanyToCompany)
                if (Model.CurrentAward.Value.QualifiedPartiesIds != null && Model.CurrentAward.Value.QualifiedPartiesIds.HasValue)
                    foreach (var node in Model.CurrentAward.Value.QualifiedPartiesIds.Value.ChildNodes)
                        qualifiedPartiesList.Add(node.Value.Value);

            excludedLotteryPartiesList = new CustomListDataContract<Int64>();

            if (Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.CompanyToCompany || Model.CurrentAward.Value.AwardType.Value == AwardTypeDataContract.InternationalCompanyToCompany)
                if (Model.CurrentAward.Value.ExcludedLotteryPartiesIds != null && Model.CurrentAward.Value.ExcludedLotteryPartiesIds.HasValue)
                    foreach (var node in Model.CurrentAward.Value.ExcludedLotteryPartiesIds.Value.ChildNodes)
                        excludedLotteryPartiesList.Add(node.Value.Value);
        }

        private void ContinueToAward2ndConfirm(ActionTypeName actionTypeName)
        {
            CustomListDataContract<Int64> qualifiedPartiesList;
            CustomListDataContract<Int64> excludedLotteryPartiesList;

            IsAssessementFinished(false);

            GetParties(out qualifiedPartiesList, out excludedLotteryPartiesList);

            OnDocumentExecutedAction(actionTypeName);

            // This block runs only when the award has at least one final report.
            if (Model.CurrentAward.Value.FinalReports.HasValue && Model.CurrentAward.Value.FinalReports.Value.ChildNodesCount > 0)
            {
                // The report is matched by unique identifier against the current final report,
                // ignoring entries without a value. SingleOrDefault throws if more than one entry
                // matches.
                var node = Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(f => f.HasValue && f.Value.UniqueIdentifier.Value == Model.CurrentFinalReport.Value.UniqueIdentifier.Value);
                // Only a non-empty announcement message is copied. The award is then saved before
                // the service request is built.
                if (Model.CurrentFinalReport.Value.AnnouncementMessage.HasValue && !string.IsNullOrEmpty(Model.CurrentFinalReport.Value.AnnouncementMessage.Value))
                {
                    node.Value.AnnouncementMessage.Value = Model.CurrentFinalReport.Value.AnnouncementMessage.Value;
                    Save(false, null, true);
                }
            }

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The action enum is sent as its name string, and the main site model is converted
                // through CommonModelsAdapter. The two lists come from GetParties above.
                ConfirmAwardRequestMessage request = new ConfirmAwardRequestMessage(UserContext.CurrentUserContext)
                {
                    AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
                    ActionTypeName = actionTypeName.ToString(),
                    MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance =  CommonModelsAdapter.Transform(Model.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance.Value),
                    ListOfQualifiedPartiesIds =  qualifiedPartiesList,
                    ListOfDesqualifiedLotteryPartiesIds = excludedLotteryPartiesList
                };

                var response = client.ConfirmAward(request);

                // A null or empty ErrorMessage counts as success.
                if (string.IsNullOrEmpty(response.ErrorMessage))
                    RedirectToStep(Model.CurrentStep.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);
                else
                {
                    AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                }
            }
        }

        private void OpenModalDialogFinalReportNotSent()
        {
            // The dialog element is created lazily on the first call and reused after that.
            if (_mdboxFinalReportNotSend == null)
                InitializeFinalReportNotSendElement();

            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = _mdboxFinalReportNotSend.ClientId,
                WrapWithScriptTags = true
            };

            using (System.Web.UI.HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _mdboxFinalReportNotSend.Render(htmlTextWriter);
                // The dialog markup is written before the script-wrapped trigger, which is
                // registered under the name "openFinalReportNotSend".
                trigger.Render(_mdboxFinalReportNotSend, htmlTextWriter, "openFinalReportNotSend");
            }
        }

        /// <summary>
        /// Always returns an EmptyResult. The outcome reaches the user through the redirect or the
        /// message panel set in ContinueToAward2ndConfirm.
        /// </summary>
        protected override ActionResult Continue2ndConfirmAwardInternal()
        {
            ContinueToAward2ndConfirm(ActionTypeName.Award);

            return new EmptyResult();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // When this check returns true, nothing is saved and only the error message is shown.
            if (RemoveSpecialCharactersInComment())
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.MessagesMessages.MessageHasSpecialCharacters.Value);
                return new EmptyResult();
            }

            OnDocumentExecutedAction(ActionTypeName.Save);

            // Unlike the intermediate save during confirmation, this call passes true and builds
            // success messages for the award entity.
            Save(true, BuildEntitiesSuccessMessages("Marketplace.Tendering.Award", "Award", 5));

            return new EmptyResult();
        }
    }
}
