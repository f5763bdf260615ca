/*
 * Holds validation checks for the procedure edit form, each returning false when a rule fails and
 * leaving its messages on the shared Model. The visit-date and working-hours checks read the
 * current request, or the current amendment depending on the perspective, and mark
 * Model.CurrentRequest invalid on failure. ValidateWorkingHours sends each of two deadline nodes
 * through DateIsInWorkingHours, which shifts the stored instant into a time zone and tests it
 * against the step's working days and hours. ValidateAuction compares the auction percentage
 * limits with the procedure's minimum and maximum values.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerators;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Common.Extensions;
using System.Globalization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController
    {
        /// <summary>
        /// Applies only outside the amendment perspective and only when visits are explicitly
        /// allowed; a missing visit due date passes, so the rule is checked only once the user has
        /// entered one.
        /// </summary>
        private bool ValidDueDateForVisit()
        {
            if (Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                if (Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.Value.Value)
                {
                    if (Model.CurrentRequest.Value.DueDateForVisits != null && Model.CurrentRequest.Value.DueDateForVisits.HasValue)
                    {
                        if (Model.CurrentRequest.Value.DueDateForReceivingReplies != null &&
                            Model.CurrentRequest.Value.DueDateForReceivingReplies.HasValue)
                        {
                            var dateToCompare1 = (DateTime) Model.CurrentRequest.Value.DueDateForVisits.Value;
                            var dateToCompare2 =
                                (DateTime) Model.CurrentRequest.Value.DueDateForReceivingReplies.Value.Value;

                            // CompareTo is positive only when the visit date is strictly later, so
                            // a visit deadline equal to the reply deadline is accepted.
                            var comparisonResult = dateToCompare1.CompareTo(dateToCompare2);

                            if (comparisonResult > 0)
                            {
                                Model.CurrentRequest.IsValid = false;
                                Model.CurrentRequest.AddValidationMessage(new MVCViewMessage()
                                {
                                    Text = TenderingMessages.ValidateDueDateForVisits.Value,
                                    MessageType = MessageType.Error
                                });
                                return false;
                            }
                        }
                        else
                        {
                            // A visit date with no reply deadline cannot be compared, so the reply
                            // deadline itself is reported as a missing value.
                            Model.CurrentRequest.IsValid = false;
                            ValidationHelper.AddValidationErrorMessage(Model.CurrentRequest.Value.DueDateForReceivingReplies,
                                ValidationMessagesTypeEnum.ValueExpected, "Fix this node.DueDateForReceivingReplies");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private bool ValidateWorkingHours()
        {
            // Convert.ToBoolean throws FormatException for any non-empty setting other than true
            // or false, ignoring case, so the setting must hold one of those.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["DisableWorkingHours"]) &&
                Convert.ToBoolean(ConfigurationManager.AppSettings["DisableWorkingHours"]))
            {
                return true;
            }

            var dueDateForReceiveRepliesValid = true;
            var openingRepliesValid = true;

            // Amendment timezone is reached through TimeZoneCode.Value while the request passes
            // its TimeZoneCode node directly; both feed the same fallback in DateIsInWorkingHours.
            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                dueDateForReceiveRepliesValid = DateIsInWorkingHours(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "DueDateForReceivingReplies", Model.CurrentAmendment.Value.TimeZoneCode.Value);
                openingRepliesValid = DateIsInWorkingHours(Model.CurrentAmendment.Value.OpeningRepliesDate, "OpeningRepliesDate", Model.CurrentAmendment.Value.TimeZoneCode.Value);
            }
            else
            {
                // Both dates are evaluated before combining the results, so each failing date gets
                // its own message instead of stopping at the first.
                dueDateForReceiveRepliesValid = DateIsInWorkingHours(Model.CurrentRequest.Value.DueDateForReceivingReplies, "DueDateForReceivingReplies", Model.CurrentRequest.Value.TimeZoneCode);
                openingRepliesValid = DateIsInWorkingHours(Model.CurrentRequest.Value.OpeningRepliesDate, "OpeningRepliesDate", Model.CurrentRequest.Value.TimeZoneCode);
            }

            if (!dueDateForReceiveRepliesValid || !openingRepliesValid)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true without a message when the date is empty or the step has no
        /// WorkdaysDefaultTime; in every perspective, a failure marks Model.CurrentRequest invalid.
        /// </summary>
        private bool DateIsInWorkingHours(DateTimeValueNode dateNode, string nodeName, StringValueNode timeZoneCodeValueNode)
        {
            var isValid = true;
            // These defaults only matter when no check ran, and then isValid stays true and they
            // are never reported.
            var startTime = DateTime.UtcNow;
            var endTime = DateTime.UtcNow;

            if (dateNode != null && dateNode.HasValue && Model.CurrentRequestStep.Value.WorkdaysDefaultTime != null)
            {
                // Zone precedence is the date node's own code, then the passed code, then UTC;
                // FindSystemTimeZoneById throws TimeZoneNotFoundException for an unknown id.
                var timeZone = dateNode.TimeZoneCode != null && dateNode.TimeZoneCode.HasValue ? (TimeZoneInfo.FindSystemTimeZoneById(dateNode.TimeZoneCode.Value)) : (timeZoneCodeValueNode != null && timeZoneCodeValueNode.HasValue ? TimeZoneInfo.FindSystemTimeZoneById(timeZoneCodeValueNode.Value) : TimeZoneInfo.Utc);

                // The stored ticks are treated as UTC; clearing the kind keeps ConvertTimeFromUtc
                // from throwing, which it does for a Local kind.
                var dateUnspecified = new DateTime(dateNode.Value.Value.Ticks, DateTimeKind.Unspecified);

                var dueDate = TimeZoneInfo.ConvertTimeFromUtc(dateUnspecified, timeZone);

                // Both bounds must be exactly two-digit 24-hour values such as 08:30, otherwise
                // ParseExact throws FormatException.
                startTime = DateTime.ParseExact(Model.CurrentRequestStep.Value.WorkdaysStartTime.Value, "HH:mm",
                    CultureInfo.CurrentCulture.DateTimeFormat);
                endTime = DateTime.ParseExact(Model.CurrentRequestStep.Value.WorkdaysEndTime.Value, "HH:mm",
                    CultureInfo.CurrentCulture.DateTimeFormat);

                var workDaysEnum = Model.CurrentRequestStep.Value.WorkdaysEnum.Value;
                // Weekend days are rejected only for the default working-days setting; any other
                // setting skips the day check and keeps only the hour check.
                if (workDaysEnum == WorkingDaysDataContract.DefaultWorkingDays)
                {
                    // The weekend check, like the hour check below, uses the converted dueDate,
                    // so the day tested is the local day.
                    if (dueDate.DayOfWeek == DayOfWeek.Sunday ||
                        dueDate.DayOfWeek == DayOfWeek.Saturday)
                    {
                        isValid = false;
                    }
                }

                // Only whole hours are compared, so with bounds 08:30 and 17:00 a local time of
                // 08:10 has hour 8, not below 8, and passes, and 17:45 has hour 17, not above 17,
                // and passes too, while 18:00 fails.
                if (dueDate.Hour < startTime.Hour || dueDate.Hour > endTime.Hour)
                {
                    isValid = false;
                }
            }

            if (!isValid)
            {
                Model.CurrentRequest.IsValid = false;

                // The working-hour bounds go along as time-of-day values so the WorkDays message
                // can show the allowed range.
                ValidationHelper.AddValidationErrorMessage(dateNode,
                ValidationMessagesTypeEnum.WorkDays, "Fix this node." + nodeName, null, startTime.TimeOfDay, endTime.TimeOfDay);
            }

            return isValid;
        }

        /// <summary>
        /// Every value involved must be present; if the auction is not allowed or any limit or
        /// procedure value is missing, the check passes.
        /// </summary>
        private bool ValidateAuction()
        {
            //Check if auction is allowed
            if (Model.Auction.HasValue && Model.Auction.Value.RequestAllowsAuction != null)
            {
                var requestAllowsAuction = Model.Auction.Value.RequestAllowsAuction.Value;

                if (requestAllowsAuction.HasValue)
                {
                    if (Model.Auction.Value.RequestAllowsAuction.Value.Value)
                    {

                        //Check that Auction Percentage Limit Values are defined
                        if (Model.Auction.Value.MinimumPercentage != null)
                        {
                            var minPercentage = Model.Auction.Value.MinimumPercentage.Value;
                            if (minPercentage.HasValue && Model.MinProcedureValue != null)
                            {
                                var minValue = Model.MinProcedureValue.Value;
                                if (minValue.HasValue && Model.Auction.Value.MaximumPercentage != null)
                                {
                                    var maxPercentage = Model.Auction.Value.MaximumPercentage.Value;
                                    if (maxPercentage.HasValue && Model.MaxProcedureValue != null)
                                    {
                                        var maxValue = Model.MaxProcedureValue.Value;
                                        if (maxValue.HasValue)
                                        {
                                            //Check that Auction Test Model Percentage Limits Values were filled and were valid
                                            var minPercentageValue = Model.Auction.Value.MinimumPercentage.Value;
                                            var maxPercentageValue = Model.Auction.Value.MaximumPercentage.Value;
                                            // Fails if the minimum percentage is below the minimum
                                            // procedure value, the maximum exceeds the maximum
                                            // procedure value, or the maximum is below the
                                            // minimum; with procedure values 5 and 20, percentages
                                            // 3 and 15 fail on the first test, while 6 and 15
                                            // pass.
                                            if (minPercentageValue.Value < Model.MinProcedureValue.Value.Value ||
                                                maxPercentageValue.Value > Model.MaxProcedureValue.Value.Value ||
                                                maxPercentageValue.Value < Model.Auction.Value.MinimumPercentage.Value.Value)
                                            {
                                                // Unlike the date checks, this path does not set
                                                // Model.CurrentRequest.IsValid itself; it only
                                                // reports the message and returns false.
                                                AddValidationErrorMessage(TenderingMessages.ValidateAuctionPercentageLimitValues.Value);
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
