/*
 * Validation rules for HelpManagerModel. PageId and PageTitle are each required, and the three
 * wiki URL nodes must not all be empty. Every rule first asks NodeValidationContext whether the
 * node and the named rule are in scope. When a rule fails, it attaches an error message to the
 * offending node through ValidationHelper, using a fixed English text and a localisation key. All
 * rules run on each call, so one pass collects every failure, and the boolean result only reports
 * whether any rule failed.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// Represents the Model Validator class for HelpManager objects.
	/// </summary>	
	[Serializable]
	public abstract class HelpManagerModelValidatorGenerated : NodeValidator<HelpManagerModel>
	{
		#region Constructors
		#endregion Constructors
	
		#region Validate Override
		/// <summary>
		/// The method evaluates five independent checks in order and returns a single flag.
		/// Messages are recorded on the individual nodes rather than returned.
		/// </summary>
		protected override bool OnValidate(HelpManagerModel node)
		{
			// The result starts as true and is only ever set to false, so it ends false if at
			// least one rule failed. The checks do not stop early, so later rules still add their
			// messages.
			bool result = true;
			
			// The rule applies only when both context checks pass for this node and its named
			// rule, and PageId has no value. If the node is out of scope, no message is added even
			// when it is empty.
			if (NodeValidationContext.ShouldValidateNode(node.PageId) && NodeValidationContext.ShouldValidateNodeRule(node.PageId, "PageId") &&
				!node.PageId.HasValue)
			{
				result = false;

				// The message text is wrapped in a value wrapper. Its parameters are filled only
				// when the wrapper is a format wrapper; otherwise messageParameters stays empty.
				IValueWrapper<string> messageTemplate = new StringValueWrapper("Page Id is required");
				var messageParameters = new List<object>();
	
				if (messageTemplate is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)messageTemplate).Values.ForEach(v =>
						{
							messageParameters.Add(new { PropertyName = string.Empty, Value = v.Value });
						});
				}
	
				// The same text is passed as both message arguments, and the key identifies the
				// message for lookup. The error is attached to the PageId node itself, so it
				// appears against that field.
				ValidationHelper.AddValidationErrorMessage(
					node.PageId,
					ValidationMessagesTypeEnum.Error,
					messageTemplate.Value,
					messageTemplate.Value,
					parameters: null,
					valueToTranslate: null,
					key: "Community.Help.HelpManager.ValidationMessages.PageId.PageId",
					values: messageParameters);
			}
			
			// This is the same required-value rule as for PageId, applied to PageTitle under its
			// own rule name and key.
			if (NodeValidationContext.ShouldValidateNode(node.PageTitle) && NodeValidationContext.ShouldValidateNodeRule(node.PageTitle, "PageTitle") &&
				!node.PageTitle.HasValue)
			{
				result = false;

				IValueWrapper<string> messageTemplate = new StringValueWrapper("Page Title is required");
				var messageParameters = new List<object>();
	
				if (messageTemplate is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)messageTemplate).Values.ForEach(v =>
						{
							messageParameters.Add(new { PropertyName = string.Empty, Value = v.Value });
						});
				}
	
				ValidationHelper.AddValidationErrorMessage(
					node.PageTitle,
					ValidationMessagesTypeEnum.Error,
					messageTemplate.Value,
					messageTemplate.Value,
					parameters: null,
					valueToTranslate: null,
					key: "Community.Help.HelpManager.ValidationMessages.PageTitle.PageTitle",
					values: messageParameters);
			}
			
			// This fires only when all three URL nodes lack values; the final repeated test adds
			// nothing to that condition. For example, if CustomerWikiUrl and PublicWikiUrl are
			// empty but SupplierWikiUrl is set, the rule passes.
			if (NodeValidationContext.ShouldValidateNode(node.CustomerWikiUrl) && NodeValidationContext.ShouldValidateNodeRule(node.CustomerWikiUrl, "CustomerWikiUrl") &&
				!node.CustomerWikiUrl.HasValue && !(node.SupplierWikiUrl.HasValue) && !(node.PublicWikiUrl.HasValue) && !(node.CustomerWikiUrl.HasValue))
			{
				result = false;

				IValueWrapper<string> messageTemplate = new StringValueWrapper("CustomerWikiUrl: At least one of the URL fields must be filled.");
				var messageParameters = new List<object>();
	
				if (messageTemplate is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)messageTemplate).Values.ForEach(v =>
						{
							messageParameters.Add(new { PropertyName = string.Empty, Value = v.Value });
						});
				}
	
				ValidationHelper.AddValidationErrorMessage(
					node.CustomerWikiUrl,
					ValidationMessagesTypeEnum.Error,
					messageTemplate.Value,
					messageTemplate.Value,
					parameters: null,
					valueToTranslate: null,
					key: "Community.Help.HelpManager.ValidationMessages.CustomerWikiUrl.CustomerWikiUrl",
					values: messageParameters);
			}
			
			// This is the same all-three-empty condition, gated on SupplierWikiUrl's scope, so an
			// all-empty model in scope gets a message on this node too.
			if (NodeValidationContext.ShouldValidateNode(node.SupplierWikiUrl) && NodeValidationContext.ShouldValidateNodeRule(node.SupplierWikiUrl, "SupplierWikiUrl") &&
				!node.CustomerWikiUrl.HasValue && !(node.SupplierWikiUrl.HasValue) && !(node.PublicWikiUrl.HasValue) && !(node.SupplierWikiUrl.HasValue))
			{
				result = false;

				IValueWrapper<string> messageTemplate = new StringValueWrapper("SupplierWikiUrl: At least one of the URL fields must be filled.");
				var messageParameters = new List<object>();
	
				if (messageTemplate is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)messageTemplate).Values.ForEach(v =>
						{
							messageParameters.Add(new { PropertyName = string.Empty, Value = v.Value });
						});
				}
	
				ValidationHelper.AddValidationErrorMessage(
					node.SupplierWikiUrl,
					ValidationMessagesTypeEnum.Error,
					messageTemplate.Value,
					messageTemplate.Value,
					parameters: null,
					valueToTranslate: null,
					key: "Community.Help.HelpManager.ValidationMessages.SupplierWikiUrl.SupplierWikiUrl",
					values: messageParameters);
			}
			
			// The third copy of the rule, gated on PublicWikiUrl. With all three URLs empty and in
			// scope, each of the three URL nodes receives its own message.
			if (NodeValidationContext.ShouldValidateNode(node.PublicWikiUrl) && NodeValidationContext.ShouldValidateNodeRule(node.PublicWikiUrl, "PublicWikiUrl") &&
				!node.CustomerWikiUrl.HasValue && !(node.SupplierWikiUrl.HasValue) && !(node.PublicWikiUrl.HasValue) && !(node.PublicWikiUrl.HasValue))
			{
				result = false;

				IValueWrapper<string> messageTemplate = new StringValueWrapper("PublicWikiUrl: At least one of the URL fields must be filled.");
				var messageParameters = new List<object>();
	
				if (messageTemplate is StringFormatValueWrapper)
				{
					((StringFormatValueWrapper)messageTemplate).Values.ForEach(v =>
						{
							messageParameters.Add(new { PropertyName = string.Empty, Value = v.Value });
						});
				}
	
				ValidationHelper.AddValidationErrorMessage(
					node.PublicWikiUrl,
					ValidationMessagesTypeEnum.Error,
					messageTemplate.Value,
					messageTemplate.Value,
					parameters: null,
					valueToTranslate: null,
					key: "Community.Help.HelpManager.ValidationMessages.PublicWikiUrl.PublicWikiUrl",
					values: messageParameters);
			}
			
            // The method returns false if any of the five rules added a message during this call.
            return result;
        }
		#endregion Validate Override
	}
}
