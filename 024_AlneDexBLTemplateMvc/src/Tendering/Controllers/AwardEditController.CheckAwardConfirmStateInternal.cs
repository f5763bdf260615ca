/*
 * Backs the award edit screen with four actions that share the controller's Model. The first asks
 * the tendering service whether award confirmation has finished and, on success, loads the saved
 * award, posts messages and redirects. The second polls for the end of the objections period,
 * either asking the marketplace service whether the award went back into editing or writing a
 * script that calls the same action again. The last two write a score or a rank into one
 * qualification item. All four return an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Common.Controllers;
    using AlneDex.BLTemplate.Mvc.Common.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.IO;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.Generated;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.CustomValidation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Mvc.Helpers;

    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult CheckAwardConfirmStateInternal()
        {
            AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel awardEditModel = base.Model;
            CheckAwardConfirmStateResponseMessage resp;
            
            // The client is disposed as soon as the call returns; only the response is kept for
            // the steps after the block.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                CheckAwardConfirmStateRequestMessage requestMessage = new CheckAwardConfirmStateRequestMessage(CurrentUserContext);
                // Requires a loaded current award with an id, which is unwrapped through two Value
                // levels.
                requestMessage.AwardId = base.Model.CurrentAward.Value.Id.Value.Value;
                // Tags the request as coming from the buyer side, using the document currently
                // open in the controller.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(requestMessage, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.BuyerSide, this.CurrentDocument, null);
                resp = client.CheckAwardConfirmState(requestMessage);
            }

            this.Model.AwardCreationTimeWindowExpired.Value = resp.AwardCreationTimeWindowExpired;
            // An expired time window also counts as finished. For example, finished=false and
            // expired=true gives finished=true, but the check below then skips the success path.
            this.Model.AwardConfirmFinished.Value = resp.AwardConfirmFinished == true ? true : this.Model.AwardCreationTimeWindowExpired.Value;

            if (this.Model.AwardConfirmFinished.Value == true)
            {
                // An expired window ends confirmation with no award reload, messages or redirect.
                if (this.Model.AwardCreationTimeWindowExpired.Value != true)
                {
                    // Merges the saved award from the response into the current award model before
                    // messages and redirect use it.
                    awardEditModel.CurrentAward.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentAward.Value, resp.SavedAward);
                    // The catalog success message and catalog details are only added when the
                    // service reports that a buyer catalog was created.
                    if (resp.BuyerCatalogCreated)
                    {
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, base.BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog", "Buyer Catalog", 5));
                        this.Model.BuyerCatalogDetails.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.BuyerCatalogDetails);
                    }

                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardCreationFinishedSuccess.Value);

                    // Redirects using the award's unique identifier read after the transform
                    // above, so it reflects the saved award.
                    this.RedirectToStep(base.Model.CurrentStep.Value, base.Model.CurrentAward.Value.UniqueIdentifier.Value);
                }
            }

            return new EmptyResult();
        }
        
        protected override ActionResult CheckIfDueDateForObjectionsFinishedInternal()
        {
            // Once the reached flag is set, the action writes nothing, so the client-side polling
            // stops.
            if (this.Model.DueDateForReceivingObjectionsReached != null && this.Model.DueDateForReceivingObjectionsReached.Value == true)
            {
                return new EmptyResult();
            }

            // Service checks only run when at least one preliminary report exists and an
            // objections due date is set. Otherwise the code falls through and schedules another
            // poll.
            if (this.Model.PreliminaryReports != null && this.Model.PreliminaryReports.Value != null && this.Model.PreliminaryReports.Value.ChildNodesCount > 0 && this.Model.CurrentAward.Value.PreliminarReportObjectionsDueDate != null)
            {
                // The due date is compared with UtcNow, so it must be held in UTC.
                if (this.Model.CurrentAward.Value.PreliminarReportObjectionsDueDate.Value < DateTime.UtcNow)
                {
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.Tendering.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage msg = new AlneDex.Services.Marketplace.Contracts.Tendering.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        msg.UniqueIdentifier = this.Model.CurrentAward.Value.UniqueIdentifier.Value;
                        AlneDex.Services.Marketplace.Contracts.Tendering.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifierResponseMessage resp = client.CheckIfAwardIsInEditionAfterObjectionsByUniqueIdentifier(msg);
                        // A null response or query result is treated as not yet in editing after
                        // objections.
                        if (resp != null && resp.QueryResult != null && resp.QueryResult.IsInEditionAfterObjections)
                        {
                            this.Model.DueDateForReceivingObjectionsReached.Value = true;
                            this.RedirectToAwardPage();
                        }
                    }
                    
                    // Once the due date has passed, no new poll script is written, whatever the
                    // service answered. Polling therefore ends after this one check.
                    return new EmptyResult();
                }
            }

            // Builds a script that waits 5000 ms and then, if window.disableAutoRefresh is false,
            // calls getAction with this same action's URL. Each response writes the next script,
            // repeating until one of the early returns above.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (TextWriter writer = new System.IO.StringWriter(sb))
            {
                writer.WriteLine("<script type=\"text/javascript\">");
                writer.WriteLine("setTimeout(function () {");
                writer.WriteLine("if (window.disableAutoRefresh == false) {");
                writer.Write("getAction(");
                Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.WriteUrl(
                                writer,
                                this.ModelKey.Value,
                                AreaName,
                                ControllerName,
                                "CheckIfDueDateForObjectionsFinished",
                                null,
                                true,
                                null,
                                false,
                                false, null, null);
                // Closes the if block and the timeout function and sets the 5000 ms delay.
                writer.Write(", false);}}, 5000);");
                writer.WriteLine("</script>");
                writer.Flush();
            }
            // Sends the finished script text to the response through the base HTML writer.
            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                writer.Write(sb.ToString());
            }

            return new EmptyResult();
        }

        #region Change Score and Rank

        protected override ActionResult ChangeScoreInternal()
        {
            // The lookup only runs when the qualification list exists and has at least one entry.
            if (this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.HasValue && this.Model.AwardQualificationItems.Value.Count() > 0)
            {
                // Finds the item by reply-analysis and lot identifiers. A null result means no
                // match, and nothing changes.
                var item = GetAwardQualificationItem(this.ChangeScoreReplyAnalysisIdentifier, this.ChangeScoreLotIdentifier);

                if (item != null)
                {
                    // Only the model is updated; the new score is not sent to any service here.
                    item.Value.Score.Value = ChangeScoreScoreNumber;
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult ChangeRankInternal()
        {
            if (this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.HasValue && this.Model.AwardQualificationItems.Value.Count() > 0)
            {
                var item = GetAwardQualificationItem(this.ChangeRankReplyAnalysisIdentifier, this.ChangeRankLotIdentifier);

                if (item != null)
                {
                    // Same pattern as the score change: the rank is written to the matched item in
                    // the model only.
                    item.Value.Rank.Value = ChangeRankRankNumber;
                }
            }
            return new EmptyResult();
        }

        #endregion
    }
}
