/*
 * Checks that an email content model has a name, template, title, body and subject, and records a
 * functional validation error for each one that is missing. Each of the five checks runs only when
 * the validation context enables both that node and its named rule, so a caller can switch single
 * rules off. The checks are independent: every missing field adds its own message, and the method
 * returns false if any check failed.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

//IKnowThisIsNotUsed
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// Represents a validation class on AlneDex.CommonBusiness EmailContentModel model.
	/// </summary>
	[Serializable]
	abstract public class EmailContentModelValidatorGenerated : NodeValidator<EmailContentModel>
	{
		/// <summary>
		/// Validates EmailContentModel
		/// </summary>
		/// <param name="node">EmailContentModel.</param>
		protected override bool OnValidate(EmailContentModel node)
		{
			// Starts true and is only ever set to false, so one failed rule fails the node while
			// the later rules still run and add their own messages.
			bool result = true;
	
			// Node Name
			if (NodeValidationContext.ShouldValidateNode(node.Name) &&
				NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") &&
				!node.Name.HasValue)
			{
				result = false;
				{
					// Format arguments are copied into tempValues only when the wrapper is a
					// format wrapper; each argument becomes an entry with an empty TypeName and
					// that argument's value.
					Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parametrizedString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name is mandatory!");
					List<object> tempValues = new List<object>();
					if(parametrizedString is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)parametrizedString).Values.ForEach((v) => tempValues.Add(new { TypeName = String.Empty, Value = v.Value }));
					}

					// The error is attached to the Name node itself, with the same text passed
					// twice and a resource key built as the ValidationMessages prefix, then the
					// field name, then the rule name.
					ValidationHelper.AddValidationErrorMessage((INode)node.Name,
						ValidationMessagesTypeEnum.Functional,
						parametrizedString.Value,
						parametrizedString.Value,
						null,
						null,
						"CommonBusiness.Events.EmailContent.ValidationMessages.Name.requiredName",
						tempValues);
				}
			}
	
			// Node TemplateId
			if (NodeValidationContext.ShouldValidateNode(node.TemplateId) &&
				NodeValidationContext.ShouldValidateNodeRule(node.TemplateId, "requiredTemplateId") &&
				!node.TemplateId.HasValue)
			{
				// The template rule is named requiredTemplateId and keyed under TemplateId; if the
				// node or the rule is disabled, it is skipped even when the id is missing.
				result = false;
				{
					Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parametrizedString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Template is mandatory!");
					List<object> tempValues = new List<object>();
					if(parametrizedString is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)parametrizedString).Values.ForEach((v) => tempValues.Add(new { TypeName = String.Empty, Value = v.Value }));
					}

					ValidationHelper.AddValidationErrorMessage((INode)node.TemplateId,
						ValidationMessagesTypeEnum.Functional,
						parametrizedString.Value,
						parametrizedString.Value,
						null,
						null,
						"CommonBusiness.Events.EmailContent.ValidationMessages.TemplateId.requiredTemplateId",
						tempValues);
				}
			}
	
			// Node TitleHTMLCode
			if (NodeValidationContext.ShouldValidateNode(node.TitleHTMLCode) &&
				NodeValidationContext.ShouldValidateNodeRule(node.TitleHTMLCode, "requiredTitle") &&
				!node.TitleHTMLCode.HasValue)
			{
				// The field is TitleHTMLCode, but its rule name is requiredTitle, so that is the
				// name the context must be asked about to switch this check on or off.
				result = false;
				{
					Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parametrizedString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Title is mandatory!");
					List<object> tempValues = new List<object>();
					if(parametrizedString is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)parametrizedString).Values.ForEach((v) => tempValues.Add(new { TypeName = String.Empty, Value = v.Value }));
					}

					ValidationHelper.AddValidationErrorMessage((INode)node.TitleHTMLCode,
						ValidationMessagesTypeEnum.Functional,
						parametrizedString.Value,
						parametrizedString.Value,
						null,
						null,
						"CommonBusiness.Events.EmailContent.ValidationMessages.TitleHTMLCode.requiredTitle",
						tempValues);
				}
			}
	
			// Node BodyHTMLCode
			if (NodeValidationContext.ShouldValidateNode(node.BodyHTMLCode) &&
				NodeValidationContext.ShouldValidateNodeRule(node.BodyHTMLCode, "requiredBody") &&
				!node.BodyHTMLCode.HasValue)
			{
				// As with the title, BodyHTMLCode uses the shorter rule name requiredBody, both in
				// the check and at the end of the resource key.
				result = false;
				{
					Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parametrizedString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Body is mandatory!");
					List<object> tempValues = new List<object>();
					if(parametrizedString is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)parametrizedString).Values.ForEach((v) => tempValues.Add(new { TypeName = String.Empty, Value = v.Value }));
					}

					ValidationHelper.AddValidationErrorMessage((INode)node.BodyHTMLCode,
						ValidationMessagesTypeEnum.Functional,
						parametrizedString.Value,
						parametrizedString.Value,
						null,
						null,
						"CommonBusiness.Events.EmailContent.ValidationMessages.BodyHTMLCode.requiredBody",
						tempValues);
				}
			}
	
			// Node Subject
			if (NodeValidationContext.ShouldValidateNode(node.Subject) &&
				NodeValidationContext.ShouldValidateNodeRule(node.Subject, "requiredSubject") &&
				!node.Subject.HasValue)
			{
				// Subject uses the same rule name pattern as Name: the word required followed by
				// the field name.
				result = false;
				{
					Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parametrizedString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Subject is mandatory!");
					List<object> tempValues = new List<object>();
					if(parametrizedString is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)parametrizedString).Values.ForEach((v) => tempValues.Add(new { TypeName = String.Empty, Value = v.Value }));
					}

					ValidationHelper.AddValidationErrorMessage((INode)node.Subject,
						ValidationMessagesTypeEnum.Functional,
						parametrizedString.Value,
						parametrizedString.Value,
						null,
						null,
						"CommonBusiness.Events.EmailContent.ValidationMessages.Subject.requiredSubject",
						tempValues);
				}
			}
	
			// False when at least one enabled required field was empty; which fields failed is
			// shown only by the messages added above.
			return result;
		}
	}
}
