/*
 * Decides whether a normal amendment can be applied to the current procedure request by running a
 * fixed sequence of checks against the controller's Model and stopping at the first one that
 * fails. A failing check returns false and puts a user-facing message in errorMessage. The checks
 * run in this order: request identity and phase; the amendment deadline together with
 * LockPastDates; either the schedule-phase date rules or the working-hours window; suspension;
 * award approval, fetched through TenderingServiceClient; and finally opening phases.
 * IsAmendmentLimitType decides which of the phase and award checks apply. Apart from errorMessage,
 * the only state the method writes is CurrentStep.ExecutedActionName, which it clears on the
 * suspended and award-approved failures.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Room;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Globalization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Services.Marketplace.Contracts.UserProfile;
using AlneDex.Services.Community.Contracts;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        
        private bool ValidateCanApplyNormalAmendment(out string errorMessage)
        {
            // Callers see an empty message when every check passes.
            errorMessage = string.Empty;

            // A missing setting counts as true, so the schedule and working-hours checks below run
            // unless the configuration explicitly sets this to false.
            bool env = (Fenlalio.CommonLibrary.Common.Configuration.EnvironmentConfiguration.ValidateWorkingHours ?? true);

            // The request-mismatch check applies only when both the current and the active request
            // carry an Id; if either Id is missing, this check is passed.
            if (Model.CurrentRequest.Value.Id != null && Model.CurrentRequest.Value.Id.HasValue)
            {
                long? currId = Model.CurrentRequest.Value.Id.Value;
                if (currId.HasValue)
                {
                    if (Model.ActiveRequest != null && Model.ActiveRequest.HasValue && (Model.ActiveRequest.Value.Id != null && Model.ActiveRequest.Value.Id.HasValue))
                    {
                        long? activeId = Model.ActiveRequest.Value.Id.Value;
                        if (activeId.HasValue)
                        {
                            long? currIde = Model.CurrentRequest.Value.Id.Value;
                            if (currIde.HasValue)
                            {
                                long? activeIde = Model.ActiveRequest.Value.Id.Value;
                                // The amendment must target the active request. For example,
                                // current Id 12 with active Id 15 fails with the phase message.
                                if (currIde.Value != activeIde.Value)
                                {
                                    errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // A missing flag skips this check. A flag that is present but false blocks the
            // amendment.
            if (Model.AmendmentInActiveRequest.HasValue)
            {
                bool? amendmentInactive = Model.AmendmentInActiveRequest.Value;

                if (!amendmentInactive.Value)
                {
                    errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;
                    return false;
                }
            }

            // This check is for limit type 1 only: a MiniAditamento value of true refuses the
            // amendment.
            if (Model.IsAmendmentLimitType.Value != null && Model.IsAmendmentLimitType.Value == 1 && Model.MiniAditamento.Value != null)
            {
                if (Model.MiniAditamento.Value.Value)
                {
                    errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;
                    return false;
                }
            }

            // A null limit type compares as not equal to 1, so this state check runs for null and
            // for every value except 1.
            if (Model.IsAmendmentLimitType.Value == null || Model.IsAmendmentLimitType.Value != 1)
            {
                if (Model.CurrentRequest.Value.State.Value == "RepliesOpenningStarted")
                {
                    errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;
                    return false;
                }
            }
            // CompareTo ignores DateTime.Kind, so the stored deadline's ticks are compared
            // directly with the UTC clock. The result is positive only when the deadline has
            // strictly passed.
            if (Model.CurrentRequest.Value.DeadlineToMakeAmendments != null && Model.CurrentRequest.Value.DeadlineToMakeAmendments.Value != null &&
                DateTime.UtcNow.CompareTo(Model.CurrentRequest.Value.DeadlineToMakeAmendments.Value.Value) > 0)
            {
                // A passed deadline blocks the amendment only when past dates are locked. The
                // ScheduleAmendmentAvailable flag chooses between the due-date message and the
                // general phase message.
                if (Model.LockPastDates.Value != null && Model.LockPastDates.Value.Value)
                {
                    if (Model.ScheduleAmendmentAvailable.HasValue && Model.ScheduleAmendmentAvailable.Value.GetValueOrDefault(false))
                    {
                        errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestDueDateForReceivingReplies.Value;
                    }
                    else
                    {
                        errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;
                    }

                    return false;
                }
            }

            // This flag stops the working-hours check from also running once the schedule branch
            // has been entered.
            bool amendmentScheduleChecked = false;

            if (env && Model.LockPastDates.Value != null && Model.LockPastDates.Value.Value)
            {
                if (Model.CurrentRequest.Value.DeadlineToMakeAmendments != null && Model.CurrentRequest.Value.DeadlineToMakeAmendments.Value != null)
                {
                    // The flag is set before the node lookup. A request with a deadline but no
                    // matching schedule node therefore skips both the rule check and the
                    // working-hours check.
                    amendmentScheduleChecked = true;
                    // SingleOrDefault returns null when no node has this date type, which skips
                    // the block, and throws if more than one node does.
                    RequestDateModelValueNode currSchedule = Model.CurrentAmendment.Value.Schedule.Value.ChildNodes.SingleOrDefault(o => o.Value.Type.Value.Value == DateTypeDataContract.AmendmentMaximumReplyDate);
                    if (currSchedule != null && currSchedule.Value != null && currSchedule.Value.Rules != null && currSchedule.Value.Rules.Value != null)
                    {
                        // The rules run against a node built from a clone, with the current UTC
                        // time as the selected date. The check therefore asks whether an amendment
                        // made right now satisfies the schedule-phase rules.
                        RequestDateModelValueNode schedule = new RequestDateModelValueNode(currSchedule.Value.Clone(true));
                        schedule.Value.Editable.Value = true;
                        schedule.Value.Visible.Value = true;
                        schedule.IsEnabled = true;
                        schedule.Value.SelectedDateTime.Value = DateTime.UtcNow;
                        bool hasDateValidationErrors = false;
                        // Only rules of type SchedulePhase are executed. Every other rule type is
                        // ignored here.
                        foreach (AlneDex.Mvc.Marketplace.Tendering.Models.DateRuleModelValueNode rule in schedule.Value.Rules.Value.ChildNodes)
                        {
                            if (rule.HasValue && rule.Value.Type.HasValue &&
                                rule.Value.Type.Value == DateSpecificRuleTypeDataContract.SchedulePhase)
                            {

                                // hasDateValidationErrors is passed by ref and kept across loop
                                // iterations. Once one rule sets it to true, later rules can no
                                // longer reach the return below.
                                AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModelValidator.ExecuteSpecificDateRule(
                                    Model.CurrentRequest.Value.Schedule,
                                    Model.CurrentRequestStep.Value,
                                    ref hasDateValidationErrors,
                                    schedule,
                                    rule,
                                    Model.Auction,
                                    Model.CurrentRequest.Value.ProcedureCountryCode.Value,
                                    Model.CurrentAmendment.Value.TimeZoneCode.Value);


                                // The method fails only when the rule did not raise the shared
                                // flag but left messages on SelectedDateTime. The text of the
                                // first of those messages becomes the result.
                                if (!hasDateValidationErrors && schedule.Value.SelectedDateTime.HasValidationErrors)
                                {
                                    errorMessage = schedule.Value.SelectedDateTime.ValidationMessages.First().Text;

                                    return false;
                                }
                            }
                        }
                    }
                }

            }

            // This check runs only when the schedule branch was not entered, working hours are
            // enabled, and the step defines a default workday time.
            if (!amendmentScheduleChecked && env && Model.CurrentRequestStep.Value.WorkdaysDefaultTime != null)
            {
                // An empty or absent DisableWorkingHours setting keeps the check on.
                // Convert.ToBoolean accepts only "true" or "false", ignoring case, and throws on
                // any other text.
                if (string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["DisableWorkingHours"]) || !Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["DisableWorkingHours"]))
                {
                    // The current time is judged in the user's time zone. FindSystemTimeZoneById
                    // throws when that id is unknown on the server.
                    DateTime date = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.FindSystemTimeZoneById(CurrentUserContext.UserTimeZoneCode));
                    // The step times must match "HH:mm" exactly, or ParseExact throws. Only the
                    // time of day is used below.
                    DateTime startTime = DateTime.ParseExact(Model.CurrentRequestStep.Value.WorkdaysStartTime.Value,
                                                "HH:mm",
                                                  System.Globalization.CultureInfo.CurrentCulture);
                    // Same "HH:mm" parsing as the start time.
                    DateTime endTime = DateTime.ParseExact(Model.CurrentRequestStep.Value.WorkdaysEndTime.Value,
                                                "HH:mm",
                                                  System.Globalization.CultureInfo.CurrentCulture);

                    WorkingDaysDataContract? workingDaysEnum = Model.CurrentRequestStep.Value.WorkdaysEnum.Value;

                    // Any other WorkdaysEnum value, including null, skips the weekend test, but
                    // the hour window below is still enforced.
                    if (workingDaysEnum == WorkingDaysDataContract.WorkingDays)
                    {
                        // Only Saturday and Sunday are refused here.
                        if (date.DayOfWeek == DayOfWeek.Sunday || date.DayOfWeek == DayOfWeek.Saturday)
                        {
                            errorMessage = string.Format(GetGlobalSentenceValue("Global.Messages.WorkingDays", "Due to the working days boundaries, {0} cannot be a holiday or weekend."), GetGlobalSentenceValue("Global.Messages.DeadlineToMakeAmendments", "Deadline to make amendments"));

                            return false;
                        }
                    }

                    // The window starts at startTime and ends just before endTime, minutes
                    // included. Example: with 09:30 to 17:45, 09:10 is refused and 17:20 passes.
                    if (date.TimeOfDay < startTime.TimeOfDay || date.TimeOfDay >= endTime.TimeOfDay)
                    {
                        // The bounds are formatted as TimeSpan values, so 09:30 appears in the
                        // message as "09:30:00".
                        errorMessage = string.Format(GetGlobalSentenceValue("Global.Messages.WorkingHours", "Due to the working hours boundaries, {0} must be between {1} and {2}."), GetGlobalSentenceValue("Global.Messages.DeadlineToMakeAmendments", "Deadline to make amendments"), startTime.TimeOfDay, endTime.TimeOfDay);

                        return false;
                    }
                }
            }

            // A suspended request cannot be amended whatever its limit type. The step's executed
            // action is also cleared on this path.
            if (Model.CurrentRequest.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Suspended)
            {
                errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestSuspended.Value;

                CurrentStep.ExecutedActionName.Value = string.Empty;

                return false;
            }


            // The explicit null test is needed because a null limit type compares false with ">
            // 3". For example, type 2 skips the dossier lookup, while type 5 or null performs it.
            if (Model.IsAmendmentLimitType.Value == null || Model.IsAmendmentLimitType.Value > 3)
            {
                if (Model.CurrentRequest.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Cancelled
                    || Model.CurrentRequest.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Awarded)
                {
                    // The service client is disposed when this block ends. A null response skips
                    // the award check, and validation then continues.
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient bdsp = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage msg = new GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(CurrentUserContext)
                        {
                            UniqueIdentifier = Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value
                        };
                        GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage resp = bdsp.GetBuyerDossierByUniqueIdentifierWithNoLock(msg);
                        if (resp != null)
                        {
                            BuyerDossierModelValueNode dossier = new BuyerDossierModelValueNode();
                            dossier.Value = new BuyerDossierModel();
                            // The service result is mapped into a BuyerDossierModel so that its
                            // BaseState and State can be read below.
                            TenderingModelsAdapter.Transform(dossier.Value, resp.QueryResult);

                            // Either the base-state enum or the state string
                            // "DossierAwardApproved" is enough to block the amendment.
                            if (dossier != null && dossier.HasValue && ((dossier.Value.BaseState.Value == BuyerDossierStateDataContract.AwardApproved) || dossier.Value.State.Value == "DossierAwardApproved"))
                            {
                                errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;

                                CurrentStep.ExecutedActionName.Value = string.Empty;

                                return false;
                            }
                        }
                    }

                }
            }


            if (Model.IsAmendmentLimitType.Value == null || Model.IsAmendmentLimitType.Value != 1)
            {
                if (Model.OpeningPhases != null && Model.OpeningPhases.HasValue && Model.OpeningPhases.Value != null)
                {
                    // Phases that are null, or that have no base state, are skipped. The first
                    // phase that is Opened, Ongoing or Closed fails the check.
                    foreach (OpeningPhaseModelValueNode foPh in Model.OpeningPhases.Value)
                    {
                        if (foPh != null && foPh.HasValue && foPh.Value != null && foPh.Value.BaseState != null)
                        {
                            if (foPh.Value.BaseState.Value.HasValue)
                            {
                                if (foPh.Value.BaseState.Value == OpeningPhaseStateDataContract.Opened || foPh.Value.BaseState.Value == OpeningPhaseStateDataContract.Ongoing || foPh.Value.BaseState.Value == OpeningPhaseStateDataContract.Closed)
                                {
                                    errorMessage = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotApplyAmendmentRequestInThisPhase.Value;
                                    return false;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }
            }

            // Reached only after every applicable check has passed. errorMessage is still empty at
            // this point.
            return true;
        }
    }
}
