/*
 * Validates an alert configuration by applying one "required" rule to each of five schedule
 * fields: the daily time, the weekly day and time, and the monthly day and time. The association
 * id list is not checked. A rule runs only when NodeValidationContext allows both the field node
 * and that named rule. When the field has no value, the result becomes false and an error message
 * with a resource key is attached to that field's node. All five checks run even after an earlier
 * one fails, so every missing field gets its own message.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class AlertConfigurationModelValidatorGenerated : NodeValidator< AlertConfigurationModel >
    {
        
        /// <summary>
        /// Returns true only when no rule that ran found a missing value. Rules that the context
        /// skips count as passed.
        /// </summary>
        protected override bool OnValidate(AlertConfigurationModel node)
        {
            // Once set to false, result is never reset, so any single failure decides the outcome.
            bool result = true;
            // validate DailyNotificationTime
            if (NodeValidationContext.ShouldValidateNode(node.DailyNotificationTime) && NodeValidationContext.ShouldValidateNodeRule(node.DailyNotificationTime, "requiredDailyNotificationTime"))
            {
                // HasValue is false when the field node holds no value. That is the only condition
                // this rule tests; the content of a value that is present is not examined.
                if (!node.DailyNotificationTime.HasValue)
                {
                    result = false;
                    // The message text is built from a wrapper so that the same code path could
                    // also take a format wrapper that carries placeholder values.
                    IValueWrapper<string> resolver = new StringValueWrapper(@"Daily Notification Time is Required");
                    List<object> tempValues = new List<object>();
                    // tempValues is filled only when the wrapper is a StringFormatValueWrapper.
                    // Each placeholder becomes an anonymous pair with an empty key and the
                    // placeholder's resolved value.
                    if(resolver is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper)resolver).Values.ForEach(delegate(IValueWrapper<string> v) { tempValues.Add(new {key=string.Empty, value=v.Value}); });
                    }
                    // The error is attached to the field node and not to the model. The resolved
                    // text is passed twice, and the last string is a key built from module,
                    // entity, field and rule name.
                    ValidationHelper.AddValidationErrorMessage(node.DailyNotificationTime, ValidationMessagesTypeEnum.GenericMessage,resolver.Value, resolver.Value, null, null, "Community.Events.AlertConfiguration.ValidationMessages.DailyNotificationTime.requiredDailyNotificationTime", tempValues);
                    // End of requiredDailyNotificationTime rule.
                }
            }
            // End of validation for DailyNotificationTime
            
            // validate WeeklyNotificationDay
            if (NodeValidationContext.ShouldValidateNode(node.WeeklyNotificationDay) && NodeValidationContext.ShouldValidateNodeRule(node.WeeklyNotificationDay, "requiredWeeklyNotificationDay"))
            {
                // This rule follows the same pattern as the daily time rule; it checks that a
                // weekly notification day is set, under the rule name
                // requiredWeeklyNotificationDay.
                if (!node.WeeklyNotificationDay.HasValue)
                {
                    result = false;
                    IValueWrapper<string> resolver = new StringValueWrapper(@"Weekly Notification Day is Required");
                    List<object> tempValues = new List<object>();
                    if(resolver is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper)resolver).Values.ForEach(delegate(IValueWrapper<string> v) { tempValues.Add(new {key=string.Empty, value=v.Value}); });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.WeeklyNotificationDay, ValidationMessagesTypeEnum.GenericMessage,resolver.Value, resolver.Value, null, null, "Community.Events.AlertConfiguration.ValidationMessages.WeeklyNotificationDay.requiredWeeklyNotificationDay", tempValues);
                    // End of requiredWeeklyNotificationDay rule.
                }
            }
            // End of validation for WeeklyNotificationDay
            
            // validate WeeklyNotificationTime
            if (NodeValidationContext.ShouldValidateNode(node.WeeklyNotificationTime) && NodeValidationContext.ShouldValidateNodeRule(node.WeeklyNotificationTime, "requiredWeeklyNotificationTime"))
            {
                // This rule checks that the weekly notification time is set. It runs even when the
                // weekly day rule failed, so both weekly messages can appear together.
                if (!node.WeeklyNotificationTime.HasValue)
                {
                    result = false;
                    IValueWrapper<string> resolver = new StringValueWrapper(@"Weekly Notification Time is Required");
                    List<object> tempValues = new List<object>();
                    if(resolver is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper)resolver).Values.ForEach(delegate(IValueWrapper<string> v) { tempValues.Add(new {key=string.Empty, value=v.Value}); });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.WeeklyNotificationTime, ValidationMessagesTypeEnum.GenericMessage,resolver.Value, resolver.Value, null, null, "Community.Events.AlertConfiguration.ValidationMessages.WeeklyNotificationTime.requiredWeeklyNotificationTime", tempValues);
                    // End of requiredWeeklyNotificationTime rule.
                }
            }
            // End of validation for WeeklyNotificationTime
            
            // validate MonthlyNotificationDay
            if (NodeValidationContext.ShouldValidateNode(node.MonthlyNotificationDay) && NodeValidationContext.ShouldValidateNodeRule(node.MonthlyNotificationDay, "requiredMonthlyNotificationDay"))
            {
                // This rule checks that the monthly notification day is set, and its message key
                // ends in requiredMonthlyNotificationDay.
                if (!node.MonthlyNotificationDay.HasValue)
                {
                    result = false;
                    IValueWrapper<string> resolver = new StringValueWrapper(@"Monthly Notification Day is Required");
                    List<object> tempValues = new List<object>();
                    if(resolver is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper)resolver).Values.ForEach(delegate(IValueWrapper<string> v) { tempValues.Add(new {key=string.Empty, value=v.Value}); });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.MonthlyNotificationDay, ValidationMessagesTypeEnum.GenericMessage,resolver.Value, resolver.Value, null, null, "Community.Events.AlertConfiguration.ValidationMessages.MonthlyNotificationDay.requiredMonthlyNotificationDay", tempValues);
                    // End of requiredMonthlyNotificationDay rule.
                }
            }
            // End of validation for MonthlyNotificationDay
            
            // validate MonthlyNotificationTime
            if (NodeValidationContext.ShouldValidateNode(node.MonthlyNotificationTime) && NodeValidationContext.ShouldValidateNodeRule(node.MonthlyNotificationTime, "requiredMonthlyNotificationTime"))
            {
                // The last required rule checks the monthly notification time. Its outcome is
                // combined with the others only through result.
                if (!node.MonthlyNotificationTime.HasValue)
                {
                    result = false;
                    IValueWrapper<string> resolver = new StringValueWrapper(@"Monthly Notification Time is Required");
                    List<object> tempValues = new List<object>();
                    if(resolver is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper)resolver).Values.ForEach(delegate(IValueWrapper<string> v) { tempValues.Add(new {key=string.Empty, value=v.Value}); });
                    }
                    ValidationHelper.AddValidationErrorMessage(node.MonthlyNotificationTime, ValidationMessagesTypeEnum.GenericMessage,resolver.Value, resolver.Value, null, null, "Community.Events.AlertConfiguration.ValidationMessages.MonthlyNotificationTime.requiredMonthlyNotificationTime", tempValues);
                    // End of requiredMonthlyNotificationTime rule.
                }
            }
            // End of validation for MonthlyNotificationTime
            
            return result;
        }
    }
}
