/*
 * Validates a PageRedirectionModel node: Title, ActiveFrom, ActiveUntil, Recurrence and
 * RedirectionScope must each have a value, and ActiveUntil must not be earlier than ActiveFrom.
 * NodeValidationContext gates every check twice, first on whether the field node is validated at
 * all and then on whether its named rule applies, so each rule can be switched off on its own.
 * Failures are attached to the offending field node through ValidationHelper rather than thrown.
 * All checks run in one pass, so several messages can be collected at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.PageParameters;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ModelFactories;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.DynamicForm;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.STS;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Abstract, so the empty PageRedirectionModelValidator is the class that gets instantiated and
	/// inherits this OnValidate unchanged.
	/// </summary>
	[Serializable]
    public abstract class PageRedirectionModelValidatorGenerated : NodeValidator<PageRedirectionModel>
    {
        /// <summary>
        /// There is no early return, so a model missing both Title and ActiveFrom gets two separate
        /// messages.
        /// </summary>
        protected override bool OnValidate(PageRedirectionModel node)
        {
            // Starts true and is only ever set to false, so any single failing check decides the
            // result.
            bool basicValidationResult = true;

			//Validate mandatory for the Title node
			if(NodeValidationContext.ShouldValidateNode(node.Title) && NodeValidationContext.ShouldValidateNodeRule(node.Title, "requiredTitle") && !node.Title.HasValue)
			{
				basicValidationResult = false;
				// The message text is fixed per field; the rule name, here requiredTitle, is what
				// ShouldValidateNodeRule uses to enable or disable the check.
				ValidationHelper.AddValidationErrorMessage(node.Title, ValidationMessagesTypeEnum.Error, "Fix this node.Title");
			}
			
			//Validate mandatory for the ActiveFrom node
			if(NodeValidationContext.ShouldValidateNode(node.ActiveFrom) && NodeValidationContext.ShouldValidateNodeRule(node.ActiveFrom, "requiredActiveFrom") && !node.ActiveFrom.HasValue)
			{
				basicValidationResult = false;
				ValidationHelper.AddValidationErrorMessage(node.ActiveFrom, ValidationMessagesTypeEnum.Error, "Fix this node.ActiveFrom");
			}
			
			//Validate mandatory for the ActiveUntil node
			if(NodeValidationContext.ShouldValidateNode(node.ActiveUntil) && NodeValidationContext.ShouldValidateNodeRule(node.ActiveUntil, "requiredActiveUntil") && !node.ActiveUntil.HasValue)
			{
				basicValidationResult = false;
				ValidationHelper.AddValidationErrorMessage(node.ActiveUntil, ValidationMessagesTypeEnum.Error, "Fix this node.ActiveUntil");
			}
			
			//Validate mandatory for the Recurrence node
			if(NodeValidationContext.ShouldValidateNode(node.Recurrence) && NodeValidationContext.ShouldValidateNodeRule(node.Recurrence, "requiredRecurrence") && !node.Recurrence.HasValue)
			{
				basicValidationResult = false;
				ValidationHelper.AddValidationErrorMessage(node.Recurrence, ValidationMessagesTypeEnum.Error, "Fix this node.Recurrence");
			}
			
			//Validate mandatory for the RedirectionScope node
			if(NodeValidationContext.ShouldValidateNode(node.RedirectionScope) && NodeValidationContext.ShouldValidateNodeRule(node.RedirectionScope, "requiredRedirectionScope") && !node.RedirectionScope.HasValue)
			{
				basicValidationResult = false;
				ValidationHelper.AddValidationErrorMessage(node.RedirectionScope, ValidationMessagesTypeEnum.Error, "Fix this node.RedirectionScope");
			}
			
			//Validate validation rules
            
			
			//Validate the ActiveUntil node, while checking it in rule - Validate DateTimeCompare from field node
			if(NodeValidationContext.ShouldValidateNode(node.ActiveUntil) && NodeValidationContext.ShouldValidateNodeRule(node.ActiveUntil, "ActiveUntilGreaterThanOrEqual") && node.ActiveUntil != null && node.ActiveUntil.HasValue)
            {
                // The comparison needs both inner nullable values; if either date is empty this
                // rule is skipped, and that case is left to the required checks above.
                if(node.ActiveUntil.Value.HasValue && node.ActiveFrom != null && node.ActiveFrom.HasValue)
                {
					if(node.ActiveFrom.Value.HasValue)
					{
						// Equal values pass: ActiveFrom 08:00 and ActiveUntil 08:00 on the same
						// day is valid, while ActiveUntil 07:59 fails.
						if(!(node.ActiveUntil.Value.Value >= node.ActiveFrom.Value.Value))
						{
							basicValidationResult = false;
							// This text is passed twice as the message values below, alongside the
							// resource key for this rule's message.
							IValueWrapper<string> valueWrapped = new StringValueWrapper("'Active Until' date must be greater than or equal 'Active From'");
							// Filled with format arguments, as pairs with empty keys, only when
							// the wrapper is a StringFormatValueWrapper; otherwise an empty list
							// is passed.
							List<object> values = new List<object>();
							if (valueWrapped is StringFormatValueWrapper)
							{
							 	    ((StringFormatValueWrapper)valueWrapped).Values.ForEach(v => values.Add(new KeyValuePair<string, string>(String.Empty, v.Value)));
							}
							// This failure is sent with the Error message type, like the required
							// rules, and validation
							// returns false.
							ValidationHelper.AddValidationErrorMessage(node.ActiveUntil, ValidationMessagesTypeEnum.Error, valueWrapped.Value, valueWrapped.Value, null, null, "Community.Tendering.PageRedirection.ValidationMessages.ActiveUntil.ActiveUntilGreaterThanOrEqual", values);
						}
					}
                }
			}

            // False if any enabled check failed; the messages are already attached to the field
            // nodes.
            return basicValidationResult;
        }
    }
}
