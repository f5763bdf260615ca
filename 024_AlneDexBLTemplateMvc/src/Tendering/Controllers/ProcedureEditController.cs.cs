/*
 * Decides whether the procedure amendment held in the controller's Model may be applied, and
 * pushes amendment values to the tendering service. ValidateCanApplyAmendment runs its checks in a
 * fixed order: the local amendment check, a service schedule check once the reply deadline has
 * passed, a service compliance check when past dates are locked, then either the
 * amendment-deadline date rules or a working-day and working-hours check against the user's local
 * clock. Earlier results feed later stages through the shared canApplyAmedment flag and message,
 * and only the final outcome is shown. Both methods report failure through AddMessageToPanel and
 * return false.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns true when the amendment may go ahead; on false it posts validatationMessage as
        /// an error, and that message can be empty when a failing stage supplied no text.
        /// </summary>
        private bool ValidateCanApplyAmendment()
        {
            string validatationMessage = string.Empty;
            // Short-circuits: a schedule amendment skips ValidateCanApplyNormalAmendment entirely,
            // leaving the message empty; otherwise the result and message come from that
            // normal-amendment check.
            bool canApplyAmedment = this.Model.CurrentAmendment.Value.IsScheduleAmendment.GetValueOrDefault(false) || this.ValidateCanApplyNormalAmendment(out validatationMessage);
            if (canApplyAmedment)
            {
                // The service schedule check runs only once the stored reply due date is earlier
                // than the current UTC time, so that date is compared as UTC.
                if (this.Model.CurrentRequest.Value.DueDateForReceivingReplies.Value < DateTime.UtcNow)
                {
                    // Clears any message from the local check so that only the service's text, or
                    // nothing, is shown for this stage.
                    validatationMessage = string.Empty;
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        ValidateScheduleAmendmentRequestMessage request = new ValidateScheduleAmendmentRequestMessage(CurrentUserContext);
                        request.CurrentAmendment = this.Model.CurrentAmendment.Value.Transform();
                        request.CurrentRequest = this.Model.CurrentRequest.Value.Transform();
                        var response = client.ValidateScheduleAmendment(request);
                        if (response != null)
                        {
                            // The amendment returned by the service is merged back into the model
                            // before IsValid is read, so the model keeps the service's values even
                            // when the result is invalid.
                            this.Model.CurrentAmendment.Value = this.Model.CurrentAmendment.Value.Transform(response.RequestAmendment);
                            canApplyAmedment = response.IsValid;
                            // When the service reports invalid but sends an empty ErrorMessage,
                            // the message stays empty.
                            if (response.ErrorMessage != string.Empty)
                            {
                                validatationMessage = response.ErrorMessage;
                            }
                        }
                    }
                }
            }

            // This stage runs only if every earlier stage passed, so its IsValid result can only
            // confirm or replace a passing result.
            if (canApplyAmedment && this.Model.LockPastDates.HasValue)
            {
                bool enforceCompliance = this.Model.LockPastDates.Value.Value;
                if (enforceCompliance)
                {
                    validatationMessage = string.Empty;
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        ValidateAmendmentRequestMessage request = new ValidateAmendmentRequestMessage(this.CurrentUserContext);
                        request.CurrentAmendment = this.Model.CurrentAmendment.Value.Transform();
                        request.CurrentRequest = this.Model.CurrentRequest.Value.Transform();
                        var response = client.ValidateAmendment(request);
                        if (response != null)
                        {
                            // As in the schedule check, the amendment is replaced with the
                            // service's version, and IsValid becomes the new result.
                            this.Model.CurrentAmendment.Value = this.Model.CurrentAmendment.Value.Transform(response.RequestAmendment);
                            canApplyAmedment = response.IsValid;
                            if (response.ErrorMessage != string.Empty)
                            {
                                validatationMessage = response.ErrorMessage;
                            }
                        }
                    }
                }
            }
            // If the setting is unset, working-hours validation defaults to on; this block runs
            // even when earlier stages already failed, and can only add another reason to fail.
            bool validateWorkingHours = EnvironmentConfiguration.ValidateWorkingHours.HasValue ? EnvironmentConfiguration.ValidateWorkingHours.Value : true;
            if (validateWorkingHours)
            {
                // When past dates are not locked and a deadline to make amendments is set, the
                // amendment-deadline date rules are checked; otherwise the working-days and
                // working-hours path is taken.
                if (!this.Model.LockPastDates.Value.GetValueOrDefault(false) && this.Model.CurrentRequest.Value.DeadlineToMakeAmendments != null && this.Model.CurrentRequest.Value.DeadlineToMakeAmendments.Value.HasValue)
                {
                    // SingleOrDefault yields null when the schedule has no AmendmentDeadline date
                    // and throws if it has more than one.
                    RequestDateModelValueNode requestDate = this.Model.CurrentAmendment.Value.Schedule.Value.ChildNodes.SingleOrDefault(o => o.Value.Type.Value.Value == DateTypeDataContract.AmendmentDeadline);
                    if (requestDate != null && requestDate.Value != null && requestDate.Value.Rules != null && requestDate.Value.Rules.Value != null)
                    {
                        // Rules are evaluated on a new node built from Clone(true), with its
                        // selected time set to now, testing whether an amendment made at this
                        // moment satisfies the deadline's specific-date rules without editing
                        // requestDate itself.
                        RequestDateModelValueNode amendmentDeadlineDate = new RequestDateModelValueNode(requestDate.Value.Clone(true));
                        amendmentDeadlineDate.Value.Editable.Value = true;
                        amendmentDeadlineDate.Value.Visible.Value = true;
                        amendmentDeadlineDate.IsEnabled = true;
                        amendmentDeadlineDate.Value.SelectedDateTime.Value = DateTime.UtcNow;
                        // Only rules with a type of SpecificDate are evaluated; rules without a
                        // value or type are skipped.
                        foreach (DateRuleModelValueNode rule in amendmentDeadlineDate.Value.Rules.Value.ChildNodes)
                        {
                            if (rule.HasValue && rule.Value.Type.HasValue)
                            {
                                var type = rule.Value.Type.Value;
                                if (type.HasValue)
                                {
                                    if (rule.Value.Type.Value.Value == DateSpecificRuleTypeDataContract.SpecificDate)
                                    {
                                        ProcedureEditModelValidator.ExecuteSpecificDateRule(this.Model.CurrentRequest.Value.Schedule, this.Model.CurrentRequestStep.Value, ref canApplyAmedment, amendmentDeadlineDate, rule, this.Model.Auction, this.Model.CurrentRequest.Value.ProcedureCountryCode.Value, this.Model.CurrentAmendment.Value.TimeZoneCode.Value);
                                        // The first rule that fails and leaves a validation error
                                        // on the date ends the loop, and its first message becomes
                                        // the reported reason.
                                        if (canApplyAmedment == false && amendmentDeadlineDate.Value.SelectedDateTime.HasValidationErrors)
                                        {
                                            validatationMessage = amendmentDeadlineDate.Value.SelectedDateTime.ValidationMessages.First().Text;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (this.Model.CurrentRequestStep.Value.WorkdaysDefaultTime != null)
                {
                    // The check runs when DisableWorkingHours is missing, empty or "false";
                    // Convert.ToBoolean throws FormatException for text such as "yes".
                    if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["DisableWorkingHours"]) || !Convert.ToBoolean(ConfigurationManager.AppSettings["DisableWorkingHours"]))
                    {
                        // Despite its name, utcDate is the current time in the user's time zone;
                        // FindSystemTimeZoneById throws if that zone id is unknown to the system.
                        DateTime utcDate = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.FindSystemTimeZoneById(this.CurrentUserContext.UserTimeZoneCode));
                        // ParseExact with "HH:mm" needs two-digit 24-hour text such as "08:30" or
                        // "17:45"; "8:30" throws FormatException, and only the TimeOfDay part is
                        // used afterwards.
                        DateTime startTime = DateTime.ParseExact(this.Model.CurrentRequestStep.Value.WorkdaysStartTime.Value, "HH:mm", System.Globalization.CultureInfo.CurrentCulture);
                        DateTime endTime = DateTime.ParseExact(this.Model.CurrentRequestStep.Value.WorkdaysEndTime.Value, "HH:mm", System.Globalization.CultureInfo.CurrentCulture);
                        bool outsideWorkingDays = false;
                        // The weekend rule applies only when the step's working days are set to
                        // Workdays; under any other setting the day of the week is not checked.
                        if (this.Model.CurrentRequestStep.Value.WorkdaysEnum.Value == WorkingDaysDataContract.Workdays)
                        {
                            if (utcDate.DayOfWeek == DayOfWeek.Sunday || utcDate.DayOfWeek == DayOfWeek.Saturday)
                            {
                                validatationMessage = string.Format(GetGlobalSentenceValue("Global.Messages.WorkingDays", "Due to the working days boundaries, {0} cannot be a holiday or weekend."), GetGlobalSentenceValue("Global.Messages.DeadlineToMakeAmendments", "Deadline to make amendments"));
                                canApplyAmedment = false;
                                // Setting outsideWorkingDays skips the hours check below, so on a
                                // Saturday the weekend message is kept instead of being replaced
                                // by the hours message.
                                outsideWorkingDays = true;
                            }
                        }
                        // Times of day are compared including minutes: with start "08:30" and
                        // end "17:45", 08:10 fails and 17:05 passes.
                        if (!outsideWorkingDays && (utcDate.TimeOfDay < startTime.TimeOfDay || utcDate.TimeOfDay >= endTime.TimeOfDay))
                        {
                            validatationMessage = string.Format(GetGlobalSentenceValue("Global.Messages.WorkingHours", "Due to the working hours boundaries, {0} must be between {1} and {2}."), GetGlobalSentenceValue("Global.Messages.DeadlineToMakeAmendments", "Deadline to make amendments"), startTime.TimeOfDay, endTime.TimeOfDay);
                            canApplyAmedment = false;
                        }
                    }
                }
            }

            // The panel gets at most one message, from the last stage that set it.
            if (!canApplyAmedment)
            {
                this.AddMessageToPanel(MessageType.Error, validatationMessage);
            }
            return canApplyAmedment;
        }

        /// <summary>
        /// Sends the current amendment to the tendering service's UpdateAmendmentValues and returns
        /// whether the service reported success.
        /// </summary>
        private bool ValidateAmendmentValuesUpdate()
        {
            // Declared outside the using block so the response is still in scope after the client
            // is disposed.
            UpdateAmendmentValuesResponseMessage response = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                UpdateAmendmentValuesRequestMessage request = new UpdateAmendmentValuesRequestMessage(CurrentUserContext);
                request.Amendment = this.Model.CurrentAmendment.Value.Transform();
                response = client.UpdateAmendmentValues(request);
            }

            // A null response counts as failure and posts an empty error message; on any failure
            // the step's ExecutedActionName is blanked, so the step keeps no action name from this
            // attempt.
            if (response == null || !response.Success)
            {
                this.AddMessageToPanel(MessageType.Error, response != null ? response.ErrorMessage : string.Empty);
                this.CurrentStep.ExecutedActionName.Value = string.Empty;
                return false;
            }

            return true;
        }

    }
}
