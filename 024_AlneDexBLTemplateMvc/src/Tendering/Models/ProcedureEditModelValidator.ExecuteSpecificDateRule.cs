/*
 * Evaluates one configured date rule against one date of a procedure schedule and folds the
 * outcome into a shared validity flag. It first resolves a reference date for the rule. That date
 * comes either from the schedule, matched by date type plus request name or opening envelope
 * index, or from the auction's own dates. Any condition rules are then run recursively, and the
 * rule is skipped when a condition fails. The rule type selects one check: working-day distance,
 * working hours and holidays, equality or ordering against the reference, position relative to the
 * current UTC time, hour difference, or a count of working days in an interval. Failures clear the
 * flag and may record messages on the date's SelectedDateTime node through ValidationHelper.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using System.Globalization;
    using System.Linq;
    using CommonBusiness.Mvc.Caching;
    using Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.Translator.Services.Contracts.Translation;
    using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Class that defines each rule.
    /// </summary>
    public partial class ProcedureEditModelValidator : Generated.ProcedureEditModelValidatorGenerated
    {
        #region Methods

        #region Static

        /// <summary>
        /// Executes specific date rule validation.
        /// </summary>
        /// <param name="schedule">Schedule containing all schedule dates.</param>
        /// <param name="requestStep">Step selected for this request.</param>
        /// <param name="IsValid">Variable containing whether date is valid or not.</param>
        /// <param name="dateNode">Date that will be validated for this rule.</param>
        /// <param name="specificRule">Date rule that will be validated for the date.</param>
        /// <param name="auction">Auction model, containing auction information where available.</param>
        /// <param name="countryCode">Country code of the customer for the procurement procedure.</param>
        /// <param name="timeZoneCode">Time zone code for the specific publication.</param>
        public static bool ExecuteSpecificDateRule(RequestDateModelValueNodeCollectionValueNode schedule, StepMetaDataModel requestStep, ref bool IsValid, RequestDateModelValueNode dateNode, DateRuleModelValueNode specificRule, AuctionModelValueNode auction, string countryCode, string timeZoneCode)
        {
            // The ref flag is only ever set to false in this method, never back to true, and the
            // method returns its final value. A caller can therefore run several rules over one
            // flag and get the conjunction of their outcomes. This variable holds the reference
            // date the rule compares against. It stays null when the rule has no target or no
            // schedule entry matches, and the branches that compare against it then do nothing.
            RequestDateModelValueNode requestDateWhenCreated = null;
            // The target is a wrapped nullable enum: both the outer HasValue and the inner
            // nullable must be set before any reference is looked up.
            if (specificRule.Value.Target.HasValue)
            {
                DateTypeDataContract? dateTarget = specificRule.Value.Target.Value;
                if (dateTarget.HasValue)
                {
                    // Lookup precedence is request unique name, then opening envelope index, then
                    // the auction dates, then a plain type match. Only the first matching schedule
                    // entry is ever used.
                    if (specificRule.Value.RequestUniqueName.HasValue && !string.IsNullOrEmpty(specificRule.Value.RequestUniqueName.Value))
                    {
                        // Matches date type and request name only. Unlike the envelope and plain
                        // lookups, it does not require the entry to have a selected date, so the
                        // branches below re-check SelectedDateTime before comparing.
                        requestDateWhenCreated = schedule.Value.ChildNodes.FirstOrDefault(o => (o.Value.Type.Value).Equals(specificRule.Value.Target.Value.Value) && o.Value.RequestUniqueName.HasValue && o.Value.RequestUniqueName.Value.Equals(specificRule.Value.RequestUniqueName.Value));
                    }
                    else if (specificRule.Value.OpeningEnvelopeIndex.HasValue && specificRule.Value.OpeningEnvelopeIndex.Value.HasValue)
                    {
                        // Picks the first scheduled date of the target type that has a selected
                        // value and the same opening envelope index. For example, a rule naming
                        // index 2 gets the date of envelope 2.
                        requestDateWhenCreated = schedule.Value.ChildNodes.FirstOrDefault(o => (o.Value.Type.Value).Equals(specificRule.Value.Target.Value.Value) && o.Value.SelectedDateTime.HasValue && o.Value.OpeningEnvelopeIndex.HasValue && o.Value.OpeningEnvelopeIndex.Value.Equals(specificRule.Value.OpeningEnvelopeIndex.Value.Value));
                    }
                    else if (dateTarget.Value.ToString().Contains("Auction") && auction != null && auction.Value != null)
                    {
                        // A detached node is built so the auction's stored date can be compared
                        // exactly like a schedule entry. It is not added to the schedule.
                        requestDateWhenCreated = new RequestDateModelValueNode();
                        requestDateWhenCreated.Value = new RequestDateModel();
                        // Maps each of the four auction targets to the auction field holding that
                        // date. Any other target name containing "Auction" gets no date assigned
                        // here.
                        switch (specificRule.Value.Target.Value.Value)
                        {
                            case DateTypeDataContract.AuctionParticipantsNotificationDate:
                                requestDateWhenCreated.Value.SelectedDateTime.Value = auction.Value.AuctionPublishParticipantsDateTime.Value;
                                break;
                            case DateTypeDataContract.AuctionStartDate:
                                requestDateWhenCreated.Value.SelectedDateTime.Value = auction.Value.AuctionStartDateTime.Value;
                                break;
                            case DateTypeDataContract.AuctionEndDate:
                                requestDateWhenCreated.Value.SelectedDateTime.Value = auction.Value.AuctionEndDateTime.Value;
                                break;
                            case DateTypeDataContract.AuctionResultsDate:
                                requestDateWhenCreated.Value.SelectedDateTime.Value = auction.Value.AuctionPublishingDate.Value;
                                break;
                        }
                    }
                    else
                    {
                        requestDateWhenCreated = schedule.Value.ChildNodes.FirstOrDefault(o => (o.Value.Type.Value).Equals(specificRule.Value.Target.Value.Value) && o.Value.SelectedDateTime.HasValue);
                    }
                }
            }

            // Condition rules are evaluated against the same date with a separate flag that starts
            // true. Their outcome decides only whether this rule applies and does not change the
            // caller's flag, though any messages they record still land on the date node.
            bool continueValidation = true;
            if (specificRule.Value.Condition != null && specificRule.Value.Condition.Value != null && specificRule.Value.Condition.Value.ChildNodesCount > 0)
            {
                foreach (DateRuleModelValueNode rule in specificRule.Value.Condition.Value.ChildNodes)
                {
                    // Recursion lets a condition carry its own conditions. Evaluation stops at the
                    // first condition that fails.
                    ExecuteSpecificDateRule(schedule, requestStep, ref continueValidation, dateNode, rule, auction, countryCode, timeZoneCode);
                    if (!continueValidation)
                        break;
                }
                // A failed condition makes the whole rule inapplicable, so the incoming flag is
                // returned unchanged.
                if (!continueValidation)
                    return IsValid;
            }

            // The rule type is a wrapped nullable enum and is read without checks, so every rule
            // reaching this point must carry a type.
            switch (specificRule.Value.Type.Value.Value)
            {
                case DateSpecificRuleTypeDataContract.AddWorkingDaysToEvent:
                case DateSpecificRuleTypeDataContract.SubtractWorkingDaysFromEvent:
                    // Runs only when a reference date with a value was found and at least one of
                    // the minimum or maximum working-day bounds is configured.
                    if (requestDateWhenCreated != null && requestDateWhenCreated.Value.SelectedDateTime.HasValue && requestDateWhenCreated.Value.SelectedDateTime.Value != null && (specificRule.Value.MinNumber.HasValue && specificRule.Value.MinNumber.Value != null || specificRule.Value.MaxNumber.HasValue && specificRule.Value.MaxNumber.Value != null))
                    {
                        // FindSystemTimeZoneById throws for an unknown identifier, so timeZoneCode
                        // must be a valid system time zone id for this rule type.
                        TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode);
                        // Only UTC values are converted to the procedure time zone. Local or
                        // unspecified values are taken as already being in that zone, so both
                        // dates are compared in the same wall-clock terms.
                        DateTime itemDateTime = dateNode.Value.SelectedDateTime.Value.Value.Kind != DateTimeKind.Utc
                        ? dateNode.Value.SelectedDateTime.Value.Value
                        : TimeZoneInfo.ConvertTimeFromUtc(dateNode.Value.SelectedDateTime.Value.Value, timeZone);

                        DateTime requestDateTime = requestDateWhenCreated.Value.SelectedDateTime.Value.Value.Kind != DateTimeKind.Utc
                        ? requestDateWhenCreated.Value.SelectedDateTime.Value.Value
                        : TimeZoneInfo.ConvertTimeFromUtc(requestDateWhenCreated.Value.SelectedDateTime.Value.Value, timeZone);

                        // The count runs from the reference to the selected date. It is then given
                        // a sign according to the rule's direction.
                        int numberOfWorkingDays = HolidayCache.GetNumberOfWorkingDaysBetweenDates(countryCode, requestDateTime, itemDateTime);
                        // For AddWorkingDaysToEvent, a positive count means the selected date lies
                        // after the reference. If the helper returns 5 and the reference is later
                        // than the date, the count becomes -5 and fails any minimum of zero or
                        // more.
                        if (specificRule.Value.Type.Value == DateSpecificRuleTypeDataContract.AddWorkingDaysToEvent)
                        {
                            if (requestDateTime.Ticks > itemDateTime.Ticks)
                                numberOfWorkingDays = -numberOfWorkingDays;
                        }
                        else
                        {
                            // For subtraction the sign is reversed: a positive count means the
                            // selected date lies before the reference.
                            if (requestDateTime.Ticks < itemDateTime.Ticks)
                                numberOfWorkingDays = -numberOfWorkingDays;
                        }

                        // The local isValid only gates the maximum check, so a date below the
                        // minimum gets a single range message. The ref IsValid carries the result
                        // out.
                        bool isValid = true;
                        if (specificRule.Value.MinNumber.HasValue && specificRule.Value.MinNumber.Value.HasValue && specificRule.Value.MinNumber.Value.Value > numberOfWorkingDays)
                        {
                            // The flag is cleared even when the rule has no message text. The
                            // message is attached only when text exists.
                            IsValid = false;
                            isValid = false;

                            if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                            {
                                dateNode.Value.SelectedDateTime.IsValid = false;
                                ValidationHelper.AddValidationErrorMessage(
                                    dateNode.Value.SelectedDateTime,
                                    ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                    specificRule.Value.ValidationMessage.Value,
                                    label: specificRule.Value.ValidationMessage.Value);
                            }
                        }

                        if (isValid)
                        {
                            // Equality with the maximum passes: with MaxNumber 10, a count of 10
                            // passes and 11 fails.
                            if (specificRule.Value.MaxNumber.HasValue && specificRule.Value.MaxNumber.Value.HasValue && specificRule.Value.MaxNumber.Value.Value < numberOfWorkingDays)
                            {
                                IsValid = false;
                                if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                                {
                                    dateNode.Value.SelectedDateTime.IsValid = false;
                                    ValidationHelper.AddValidationErrorMessage(
                                        dateNode.Value.SelectedDateTime,
                                        ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                        specificRule.Value.ValidationMessage.Value,
                                        label: specificRule.Value.ValidationMessage.Value);
                                }
                            }
                        }

                        // The selected date itself must also be a working day. This check adds its
                        // failure only while the flag is still true. A date that already failed
                        // the range, or a flag that arrived false from an earlier rule, gets no
                        // extra message here.
                        if (!HolidayCache.IsWorkingDay(countryCode, itemDateTime))
                        {
                            if (IsValid)
                            {
                                IsValid = false;
                                if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                                {
                                    dateNode.Value.SelectedDateTime.IsValid = false;
                                    ValidationHelper.AddValidationErrorMessage(
                                        dateNode.Value.SelectedDateTime,
                                        ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                        specificRule.Value.ValidationMessage.Value,
                                        label: specificRule.Value.ValidationMessage.Value);
                                }
                            }
                        }
                    }
                    break;
                case DateSpecificRuleTypeDataContract.DateOutsideOfWorkingHours:
                    // This lookup also throws for an unknown identifier, even when no working
                    // hours end up configured for the rule.
                    TimeZoneInfo dateRuleTimeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode);
                    // Non-UTC values are re-created from the same ticks with Unspecified kind,
                    // which keeps the wall-clock time and drops any Local marking. UTC values are
                    // kept as they are and converted on the next line.
                    DateTime date = dateNode.Value.SelectedDateTime.Value.Value.Kind != DateTimeKind.Utc
                    ? new DateTime(dateNode.Value.SelectedDateTime.Value.Value.Ticks, DateTimeKind.Unspecified)
                    : dateNode.Value.SelectedDateTime.Value.Value;
                    // After this, newDate is the wall-clock time in the procedure zone. toCompare
                    // is midnight of that day and anchors the working-hour bounds.
                    DateTime newDate = date.Kind == DateTimeKind.Utc ? TimeZoneInfo.ConvertTimeFromUtc(date, dateRuleTimeZone) : date;
                    DateTime toCompare = newDate.Date;

                    // If default work hour then use requisition work hour
                    DateTime? requisitionStartTimeOfDay = null;
                    DateTime? requisitionEndTimeOfDay = null;
                    string requisitionWorkdaysEnum = null;

                    // Default hours come from the request step; otherwise the rule's own specific
                    // hours are used. When neither source is complete, no bounds or workday mode
                    // are set and nothing below is checked.
                    if (specificRule.Value.UseDefaultWorkingHours.HasValue && specificRule.Value.UseDefaultWorkingHours.Value.Value)
                    {
                        if (dateNode != null && dateNode.HasValue && requestStep.WorkdaysDefaultTime != null)
                        {
                            // ParseExact with "HH:mm" yields today's date at that time, and
                            // subtracting its Date leaves only the time of day. Adding that to
                            // toCompare turns "08:30" into 08:30 on the selected date's day. A
                            // string in any other format throws FormatException.
                            requisitionStartTimeOfDay = DateTime.ParseExact(requestStep.WorkdaysStartTime.Value, "HH:mm", CultureInfo.CurrentCulture);
                            DateTime startTimeUtc = requisitionStartTimeOfDay.Value;
                            requisitionStartTimeOfDay = toCompare.Add(startTimeUtc - startTimeUtc.Date);
                            requisitionEndTimeOfDay = DateTime.ParseExact(requestStep.WorkdaysEndTime.Value, "HH:mm", CultureInfo.CurrentCulture);
                            DateTime workEndTimeUtc = requisitionEndTimeOfDay.Value;
                            requisitionEndTimeOfDay = toCompare.Add(workEndTimeUtc - workEndTimeUtc.Date);
                            // The workday mode is kept as its enum name, so both sources can be
                            // compared as strings below.
                            requisitionWorkdaysEnum = requestStep.WorkdaysEnum.Value.ToString();
                        }
                    }
                    else
                    {
                        // If specific work hour, then use it for validation
                        if (specificRule.Value.SpecificWorkingHours != null && specificRule.Value.SpecificWorkingHours.Value != null && specificRule.Value.SpecificWorkingHours.Value.DateRuleDefaultHour != null
                            && specificRule.Value.SpecificWorkingHours.Value.DateRuleSpecificWorkingDays != null && specificRule.Value.SpecificWorkingHours.Value.DateRuleStartTime != null && specificRule.Value.SpecificWorkingHours.Value.DateRuleEndTime != null)
                        {
                            // The rule's start and end times are cast to string and parsed with
                            // the same "HH:mm" pattern. They are anchored to the selected day in
                            // the same way.
                            requisitionStartTimeOfDay = DateTime.ParseExact((string)specificRule.Value.SpecificWorkingHours.Value.DateRuleStartTime, "HH:mm", CultureInfo.CurrentCulture);
                            DateTime startTimeNew = requisitionStartTimeOfDay.Value;
                            requisitionStartTimeOfDay = toCompare.Add(startTimeNew - startTimeNew.Date);
                            requisitionEndTimeOfDay = DateTime.ParseExact((string)specificRule.Value.SpecificWorkingHours.Value.DateRuleEndTime, "HH:mm", CultureInfo.CurrentCulture);
                            DateTime workEndTimeNew = requisitionEndTimeOfDay.Value;
                            requisitionEndTimeOfDay = toCompare.Add(workEndTimeNew - workEndTimeNew.Date);
                            requisitionWorkdaysEnum = specificRule.Value.SpecificWorkingHours.Value.DateRuleSpecificWorkingDays.Value.ToString();
                        }
                    }

                    // Holidays are rejected only when the configured workday mode is
                    // WorkDaysHolidaysExcluded.
                    if (!string.IsNullOrEmpty(requisitionWorkdaysEnum) && requisitionWorkdaysEnum.Equals(WorkingDaysDataContract.WorkDaysHolidaysExcluded.ToString()))
                    {
                        if (!HolidayCache.IsWorkingDay(countryCode, newDate))
                        {
                            // Unlike the comparison rules, this message uses the date's own label.
                            // It is added whether or not the rule has message text.
                            IsValid = false;
                            ValidationHelper.AddValidationErrorMessage(
                                dateNode.Value.SelectedDateTime,
                                ValidationMessagesTypeEnum.DateIsHoliday,
                                dateNode.Value.Label.Value,
                                null,
                                dateNode.Value.Label.Value);
                        }
                    }

                    if (requisitionStartTimeOfDay.HasValue && requisitionEndTimeOfDay.HasValue)
                    {
                        // Both bounds are inclusive: with 08:30 to 17:00, exactly 17:00 passes and
                        // 17:00:01 fails. The message shows the bounds as time-of-day strings such
                        // as 08:30:00.
                        if (newDate < requisitionStartTimeOfDay.Value || newDate > requisitionEndTimeOfDay.Value)
                        {
                            IsValid = false;
                            ValidationHelper.AddValidationErrorMessage(
                                dateNode.Value.SelectedDateTime,
                                ValidationMessagesTypeEnum.TimeOutsideOfWorkingHours,
                                dateNode.Value.Label.Value,
                                null,
                                requisitionStartTimeOfDay.Value.TimeOfDay.ToString(),
                                requisitionEndTimeOfDay.Value.TimeOfDay.ToString());
                        }
                    }

                    break;
                case DateSpecificRuleTypeDataContract.BeEquals:
                    // Equality is checked only when a reference date with a value exists.
                    if (requestDateWhenCreated != null && requestDateWhenCreated.Value.SelectedDateTime.HasValue && requestDateWhenCreated.Value.SelectedDateTime.Value.HasValue)
                    {
                        bool isValid = true;

                        // Ticks are compared, so the two dates must match to the 100-nanosecond
                        // tick. Their Kind plays no part.
                        if (!requestDateWhenCreated.Value.SelectedDateTime.Value.Value.Ticks.Equals(dateNode.Value.SelectedDateTime.Value.Value.Ticks))
                        {
                            isValid = false;
                        }

                        // The outer flag is cleared only together with a message, so a BeEquals
                        // rule without message text never fails validation.
                        if (!isValid && specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                        {
                            IsValid = false;
                            dateNode.Value.SelectedDateTime.IsValid = false;
                            ValidationHelper.AddValidationErrorMessage(
                                dateNode.Value.SelectedDateTime,
                                ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                specificRule.Value.ValidationMessage.Value,
                                label: specificRule.Value.ValidationMessage.Value);
                        }
                    }
                    break;
                case DateSpecificRuleTypeDataContract.BeBeforeThan:
                case DateSpecificRuleTypeDataContract.BeBeforeThanOrEquals:
                case DateSpecificRuleTypeDataContract.BeAfterThan:
                case DateSpecificRuleTypeDataContract.BeAfterThanOrEquals:
                    if (requestDateWhenCreated != null && requestDateWhenCreated.Value.SelectedDateTime.HasValue && requestDateWhenCreated.Value.SelectedDateTime.Value.HasValue)
                    {
                        bool isValid = true;
                        // DateTime.CompareTo looks only at ticks. The strict variants fail on
                        // equal dates and the OrEquals variants accept them: BeBeforeThan fails
                        // when the date equals the reference, while BeBeforeThanOrEquals passes.
                        if (specificRule.Value.Type.Value.Value == DateSpecificRuleTypeDataContract.BeBeforeThan && dateNode.Value.SelectedDateTime.Value.Value.CompareTo(requestDateWhenCreated.Value.SelectedDateTime.Value.Value) >= 0)
                        {
                            isValid = false;
                        }
                        else if (specificRule.Value.Type.Value.Value == DateSpecificRuleTypeDataContract.BeBeforeThanOrEquals && dateNode.Value.SelectedDateTime.Value.Value.CompareTo(requestDateWhenCreated.Value.SelectedDateTime.Value.Value) > 0)
                        {
                            isValid = false;
                        }
                        else if (specificRule.Value.Type.Value.Value == DateSpecificRuleTypeDataContract.BeAfterThan && dateNode.Value.SelectedDateTime.Value.Value.CompareTo(requestDateWhenCreated.Value.SelectedDateTime.Value.Value) <= 0)
                        {
                            isValid = false;
                        }
                        else if (specificRule.Value.Type.Value.Value == DateSpecificRuleTypeDataContract.BeAfterThanOrEquals && dateNode.Value.SelectedDateTime.Value.Value.CompareTo(requestDateWhenCreated.Value.SelectedDateTime.Value.Value) < 0)
                        {
                            isValid = false;
                        }

                        // As with BeEquals, the failure counts only when the rule has message
                        // text.
                        if (!isValid && specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                        {
                            IsValid = false;
                            dateNode.Value.SelectedDateTime.IsValid = false;
                            ValidationHelper.AddValidationErrorMessage(
                                dateNode.Value.SelectedDateTime,
                                ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                specificRule.Value.ValidationMessage.Value,
                                label: specificRule.Value.ValidationMessage.Value);
                        }
                    }
                    break;
                case DateSpecificRuleTypeDataContract.BeAfter:
                    // BeAfter rejects dates earlier than the current UTC time. CompareTo ignores
                    // Kind, so a non-UTC value is compared by its ticks as if it were UTC.
                    if (dateNode.Value.SelectedDateTime.Value.Value.CompareTo(DateTime.UtcNow) < 0)
                    {
                        IsValid = false;
                        dateNode.Value.SelectedDateTime.IsValid = false;
                        ValidationHelper.AddValidationErrorMessage(
                            dateNode.Value.SelectedDateTime,
                            ValidationMessagesTypeEnum.DateIsInThePast,
                            specificRule.Value.ValidationMessage.Value,
                            label: specificRule.Value.ValidationMessage.Value);
                    }
                    break;
                case DateSpecificRuleTypeDataContract.BeBefore:
                    // BeBefore is the mirror case: dates later than the current UTC time fail, and
                    // a date exactly equal to now passes.
                    if (dateNode.Value.SelectedDateTime.Value.Value.CompareTo(DateTime.UtcNow) > 0)
                    {
                        IsValid = false;
                        dateNode.Value.SelectedDateTime.IsValid = false;
                        ValidationHelper.AddValidationErrorMessage(
                            dateNode.Value.SelectedDateTime,
                            ValidationMessagesTypeEnum.DateIsInTheFuture,
                            specificRule.Value.ValidationMessage.Value,
                            label: specificRule.Value.ValidationMessage.Value);
                    }
                    break;
                case DateSpecificRuleTypeDataContract.DiffInHoursGreaterThan:
                case DateSpecificRuleTypeDataContract.DiffInHoursGreaterThanOrEquals:
                    if (requestDateWhenCreated != null && requestDateWhenCreated.Value.SelectedDateTime.HasValue && requestDateWhenCreated.Value.SelectedDateTime.Value.HasValue)
                    {
                        // Requires at least one of the minimum or maximum hour bounds to be set.
                        if (specificRule.Value.MinNumber.HasValue && specificRule.Value.MinNumber.Value.HasValue || specificRule.Value.MaxNumber.HasValue && specificRule.Value.MaxNumber.Value.HasValue)
                        {
                            // The difference is reference minus selected date in fractional hours,
                            // so it is positive when the selected date is earlier. A reference at
                            // 10:00 the next day and a date at 08:00 give 26.
                            double difference = requestDateWhenCreated.Value.SelectedDateTime.Value.Value.Subtract(dateNode.Value.SelectedDateTime.Value.Value).TotalHours;

                            bool isValid = true;

                            // Both rule types share these checks, and the minimum is inclusive.
                            // With MinNumber 24 the 26-hour example passes; with MaxNumber 24 it
                            // fails.
                            if (specificRule.Value.MinNumber.HasValue && specificRule.Value.MinNumber.Value.HasValue && (specificRule.Value.MinNumber.Value.Value > difference))
                            {
                                IsValid = false;
                                isValid = false;

                                if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                                {
                                    dateNode.Value.SelectedDateTime.IsValid = false;
                                    ValidationHelper.AddValidationErrorMessage(
                                        dateNode.Value.SelectedDateTime,
                                        ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                        specificRule.Value.ValidationMessage.Value,
                                        label: specificRule.Value.ValidationMessage.Value);
                                }
                            }

                            // The maximum is tested only when the minimum passed, so at most one
                            // range message is added per rule.
                            if (isValid)
                            {
                                if (specificRule.Value.MaxNumber.HasValue && specificRule.Value.MaxNumber.Value.HasValue && specificRule.Value.MaxNumber.Value.Value < difference)
                                {
                                    IsValid = false;
                                    if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                                    {
                                        dateNode.Value.SelectedDateTime.IsValid = false;
                                        ValidationHelper.AddValidationErrorMessage(
                                            dateNode.Value.SelectedDateTime,
                                            ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                            specificRule.Value.ValidationMessage.Value,
                                            label: specificRule.Value.ValidationMessage.Value);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case DateSpecificRuleTypeDataContract.IntervalNumberOfDaysGreaterThan:
                case DateSpecificRuleTypeDataContract.IntervalNumberOfDaysGreaterThanOrEquals:
                    if (requestDateWhenCreated != null && requestDateWhenCreated.Value.SelectedDateTime.HasValue && requestDateWhenCreated.Value.SelectedDateTime.Value.HasValue)
                    {
                        if (specificRule.Value.MinNumber.HasValue && specificRule.Value.MinNumber.Value.HasValue || specificRule.Value.MaxNumber.HasValue && specificRule.Value.MaxNumber.Value.HasValue)
                        {
                            // Counts working days between the two dates, excluding the start day
                            // and including the end day. Each step keeps the start's time of day.
                            int numberOfDaysBetween = 0;
                            DateTime? count = null;

                            if (specificRule.Value.Type.Value.Value == DateSpecificRuleTypeDataContract.IntervalNumberOfDaysGreaterThan)
                            {
                                // GreaterThan counts from the selected date up to the reference. A
                                // date on Monday 09:00 and a reference on Thursday 09:00 check
                                // Tuesday, Wednesday and Thursday, giving 3 if all are working
                                // days. With the reference at Thursday 08:00, Thursday is not
                                // reached and the result is 2. A reference on or before the
                                // selected date gives 0.
                                for (count = dateNode.Value.SelectedDateTime.Value.Value.AddDays(1); count.Value <= requestDateWhenCreated.Value.SelectedDateTime.Value.Value; count = count.Value.AddDays(1))
                                {
                                    if (HolidayCache.IsWorkingDay(countryCode, count.Value)) numberOfDaysBetween++;
                                }
                            }
                            else
                            {
                                // GreaterThanOrEquals counts in the other direction, from the
                                // reference up to the selected date, with the same endpoint rules.
                                for (count = requestDateWhenCreated.Value.SelectedDateTime.Value.Value.AddDays(1); count.Value <= dateNode.Value.SelectedDateTime.Value.Value; count = count.Value.AddDays(1))
                                {
                                    if (HolidayCache.IsWorkingDay(countryCode, count.Value)) numberOfDaysBetween++;
                                }
                            }

                            bool isValid = true;

                            // The minimum is inclusive: MinNumber 3 accepts the count of 3 from
                            // the example above.
                            if (specificRule.Value.MinNumber.HasValue && specificRule.Value.MinNumber.Value.HasValue && (specificRule.Value.MinNumber.Value.Value > numberOfDaysBetween))
                            {
                                IsValid = false;
                                isValid = false;

                                if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                                {
                                    dateNode.Value.SelectedDateTime.IsValid = false;
                                    ValidationHelper.AddValidationErrorMessage(
                                        dateNode.Value.SelectedDateTime,
                                        ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                        specificRule.Value.ValidationMessage.Value,
                                        label: specificRule.Value.ValidationMessage.Value);
                                }
                            }

                            if (isValid)
                            {
                                // A count above MaxNumber fails, and a count equal to it passes.
                                if (specificRule.Value.MaxNumber.HasValue && specificRule.Value.MaxNumber.Value.HasValue && specificRule.Value.MaxNumber.Value.Value < numberOfDaysBetween)
                                {
                                    IsValid = false;
                                    isValid = false;

                                    if (specificRule.Value.ValidationMessage.HasValue && !string.IsNullOrEmpty(specificRule.Value.ValidationMessage.Value))
                                    {
                                        dateNode.Value.SelectedDateTime.IsValid = false;
                                        ValidationHelper.AddValidationErrorMessage(
                                            dateNode.Value.SelectedDateTime,
                                            ValidationMessagesTypeEnum.PropertyOperationWorkingDaysRange,
                                            specificRule.Value.ValidationMessage.Value,
                                            label: specificRule.Value.ValidationMessage.Value);
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Unrecognised rule types leave the flag unchanged.
                default:
                    break;
            }

            return IsValid;
        }

        #endregion

        #endregion
    }
}
