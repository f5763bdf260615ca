/*
 * Checks a user model against per-field required rules and against rules that tie the disability
 * flag to the seven individual disability answers, recording an error message on each failing
 * field. Each check runs only when the shared NodeValidationContext reports that both the field
 * node and the named rule are enabled, so one rule can be turned off by its name without affecting
 * the others. OnValidate runs the checks in a fixed order and does not stop at the first failure;
 * it returns false if any check failed. The ten simple required checks use fixed text and the
 * Standard message type, while the disability checks also pass a translation key and a list of
 * format values.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Models = AlneDex.Mvc.Community.Users.Models;
	using Model = AlneDex.Mvc.Community.Users.Models;
	using Fenlalio.Translator.Mvc;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	using AlneDex.Services.Community.Contracts.Users;
	using AlneDex.Mvc.Community.Common.Models;
	
	/// <summary>
	/// Abstract, so the validation pipeline needs a concrete subclass to create an instance; this
	/// class contributes only the OnValidate override on top of NodeValidator for UserModel.
	/// </summary>
	[Serializable]
	public abstract class UserModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.UserModel>
	{
		#region Validations
		/// <summary>
		/// A single flag starts true and any failing check clears it, but every check still runs.
		/// One call can therefore record several messages, one per failing field or rule. The
		/// result is true when nothing failed, including when the context excludes every field and
		/// rule.
		/// </summary>
		protected override Boolean OnValidate(AlneDex.Mvc.Community.Users.Models.UserModel node)
		{
			Boolean isValid = true;
			// Required check for DisplayName: it fails only when the node and the
			// requiredDisplayName rule are both enabled and the field has no value. Because of the
			// && order, HasValue is read only after both context calls return true.
			if (NodeValidationContext.ShouldValidateNode(node.DisplayName) && 
			NodeValidationContext.ShouldValidateNodeRule(node.DisplayName, "requiredDisplayName") &&
			     !node.DisplayName.HasValue)
			{
				isValid = false;
				// Standard message with fixed text and no translation key, attached to the field
				// node itself so it is reported against that field.
				ValidationHelper.AddValidationErrorMessage(node.DisplayName, ValidationMessagesTypeEnum.Standard, "Fix this node.DisplayName");
			}
			// Same required pattern as DisplayName; each rule name is "required" followed by the
			// field name, so disabling that name skips only this field's check.
			if (NodeValidationContext.ShouldValidateNode(node.Surname) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Surname, "requiredSurname") &&
			     !node.Surname.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Surname, ValidationMessagesTypeEnum.Standard, "Fix this node.Surname");
			}
			if (NodeValidationContext.ShouldValidateNode(node.CompleteName) && 
			NodeValidationContext.ShouldValidateNodeRule(node.CompleteName, "requiredCompleteName") &&
			     !node.CompleteName.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.CompleteName, ValidationMessagesTypeEnum.Standard, "Fix this node.CompleteName");
			}
			// Gender, BirthDate, EducationalLevel and SocialStratum follow the same pattern and
			// differ only in the node and rule name.
			if (NodeValidationContext.ShouldValidateNode(node.Gender) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Gender, "requiredGender") &&
			     !node.Gender.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Gender, ValidationMessagesTypeEnum.Standard, "Fix this node.Gender");
			}
			if (NodeValidationContext.ShouldValidateNode(node.BirthDate) && 
			NodeValidationContext.ShouldValidateNodeRule(node.BirthDate, "requiredBirthDate") &&
			     !node.BirthDate.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.BirthDate, ValidationMessagesTypeEnum.Standard, "Fix this node.BirthDate");
			}
			if (NodeValidationContext.ShouldValidateNode(node.EducationalLevel) && 
			NodeValidationContext.ShouldValidateNodeRule(node.EducationalLevel, "requiredEducationalLevel") &&
			     !node.EducationalLevel.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.EducationalLevel, ValidationMessagesTypeEnum.Standard, "Fix this node.EducationalLevel");
			}
			if (NodeValidationContext.ShouldValidateNode(node.SocialStratum) && 
			NodeValidationContext.ShouldValidateNodeRule(node.SocialStratum, "requiredSocialStratum") &&
			     !node.SocialStratum.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.SocialStratum, ValidationMessagesTypeEnum.Standard, "Fix this node.SocialStratum");
			}
			// SecurityQuestion and SecurityAnswer are required independently of each other; an
			// answer without a question fails only the question check.
			if (NodeValidationContext.ShouldValidateNode(node.SecurityQuestion) && 
			NodeValidationContext.ShouldValidateNodeRule(node.SecurityQuestion, "requiredSecurityQuestion") &&
			     !node.SecurityQuestion.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.SecurityQuestion, ValidationMessagesTypeEnum.Standard, "Fix this node.SecurityQuestion");
			}
			if (NodeValidationContext.ShouldValidateNode(node.SecurityAnswer) && 
			NodeValidationContext.ShouldValidateNodeRule(node.SecurityAnswer, "requiredSecurityAnswer") &&
			     !node.SecurityAnswer.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.SecurityAnswer, ValidationMessagesTypeEnum.Standard, "Fix this node.SecurityAnswer");
			}
			// Last of the simple required checks; after this, the rules depend on HasDisabilities.
			if (NodeValidationContext.ShouldValidateNode(node.DefaultMarketplaceConfiguration) && 
			NodeValidationContext.ShouldValidateNodeRule(node.DefaultMarketplaceConfiguration, "requiredDefaultMarketplaceConfiguration") &&
			     !node.DefaultMarketplaceConfiguration.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.DefaultMarketplaceConfiguration, ValidationMessagesTypeEnum.Standard, "Fix this node.DefaultMarketplaceConfiguration");
			}
			// HasDisabilities is gated once by ShouldValidateNode, and two rules are evaluated
			// inside that block; excluding the node skips both of them.
			if (NodeValidationContext.ShouldValidateNode(node.HasDisabilities))
			{
				// Plain required check, the same as the fields above but nested inside the node
				// gate.
				if (NodeValidationContext.ShouldValidateNodeRule(node.HasDisabilities, "requiredHasDisabilities") &&
				     !node.HasDisabilities.HasValue)
				{
					isValid = false;
					ValidationHelper.AddValidationErrorMessage(node.HasDisabilities, ValidationMessagesTypeEnum.Standard, "Fix this node.HasDisabilities");
				}
				// UserHasNoDisabilities fails when HasDisabilities holds true but none of the
				// seven disability fields holds true. For example, HasDisabilities true with
				// Auditory false, Visual unset and the rest false gives no true entry, so the rule
				// fails; setting Visual to true makes it pass. A null inner value counts as not
				// selected, and object.Equals(x, true) holds only when the inner value equals
				// true.
				if (NodeValidationContext.ShouldValidateNodeRule(node.HasDisabilities, "UserHasNoDisabilities") &&
				    node.HasDisabilities.Value != null && object.Equals(node.HasDisabilities.Value.Value, true) &&
				   	!( 
				    (node.Disabilities.Value.Auditory.Value != null && object.Equals(node.Disabilities.Value.Auditory.Value.Value, true)) ||
				    (node.Disabilities.Value.Physical.Value != null && object.Equals(node.Disabilities.Value.Physical.Value.Value, true)) ||
				    (node.Disabilities.Value.Intellectual.Value != null && object.Equals(node.Disabilities.Value.Intellectual.Value.Value, true)) ||
				    (node.Disabilities.Value.Multiple.Value != null && object.Equals(node.Disabilities.Value.Multiple.Value.Value, true)) ||
				    (node.Disabilities.Value.Psychosocial.Value != null && object.Equals(node.Disabilities.Value.Psychosocial.Value.Value, true)) ||
				    (node.Disabilities.Value.Deafblindness.Value != null && object.Equals(node.Disabilities.Value.Deafblindness.Value.Value, true)) ||
				    (node.Disabilities.Value.Visual.Value != null && object.Equals(node.Disabilities.Value.Visual.Value.Value, true))
				    ))
				{
					// The message text is wrapped in a StringValueWrapper. If that wrapper is a
					// StringFormatValueWrapper, its format values are copied into the list as
					// anonymous pairs with empty keys; otherwise the list passed on stays empty.
					isValid = false;
					var tempValue2608632 = new StringValueWrapper(
								"Please select 'Yes' in at least one of the fields after “Do you have any incapacities?”.");
					var tempValues2608632 = new List<Object>();
					if (tempValue2608632 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue2608632).Values.ForEach(v => { tempValues2608632.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					// Uses the ReadOnly message type, unlike the Standard type used elsewhere. The
					// wrapped text is passed twice, followed by a translation key under
					// ValidationMessages.HasDisabilities.UserHasNoDisabilities and the value list,
					// so a translation can replace the English text.
					ValidationHelper.AddValidationErrorMessage(node.HasDisabilities, ValidationMessagesTypeEnum.ReadOnly, tempValue2608632.Value, tempValue2608632.Value, null, null, "Community.Users.User.ValidationMessages.HasDisabilities.UserHasNoDisabilities", tempValues2608632);
				}
			}
			// Seven blocks follow, one per disability field, each gated by its node and its
			// required rule. The rule being enabled is not enough on its own: the field must be
			// answered only when HasDisabilities holds true. For example, HasDisabilities false
			// with Auditory unset passes, while HasDisabilities true with Auditory unset fails.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Auditory) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Auditory, "requiredAuditory"))
			{
				// This checks whether Auditory has any answer at all, so a recorded false
				// satisfies it. This differs from UserHasNoDisabilities, which looks for at least
				// one true.
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Auditory.HasValue)
				{
					isValid = false;
					var tempValue277720931 = new StringValueWrapper(
								"Has auditory disability is mandatory.");
					var tempValues277720931 = new List<Object>();
					if (tempValue277720931 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue277720931).Values.ForEach(v => { tempValues277720931.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					// The message is attached to the Auditory node rather than to HasDisabilities,
					// and its translation key follows the path
					// Disabilities.Auditory.requiredAuditory.
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Auditory, ValidationMessagesTypeEnum.Standard, tempValue277720931.Value, tempValue277720931.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Auditory.requiredAuditory", tempValues277720931);
				}
			}
			// The Physical block repeats the Auditory logic with its own node, rule name, text and
			// translation key.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Physical) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Physical, "requiredPhysical"))
			{
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Physical.HasValue)
				{
					isValid = false;
					var tempValue141705200 = new StringValueWrapper(
								"Has Physical disability is mandatory.");
					var tempValues141705200 = new List<Object>();
					if (tempValue141705200 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue141705200).Values.ForEach(v => { tempValues141705200.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Physical, ValidationMessagesTypeEnum.Standard, tempValue141705200.Value, tempValue141705200.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Physical.requiredPhysical", tempValues141705200);
				}
			}
			// The Intellectual block is required only when HasDisabilities holds true; any
			// recorded value, true or false, passes.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Intellectual) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Intellectual, "requiredIntellectual"))
			{
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Intellectual.HasValue)
				{
					isValid = false;
					var tempValue1977215980 = new StringValueWrapper(
								"Has Intellectual disability is mandatory.");
					var tempValues1977215980 = new List<Object>();
					if (tempValue1977215980 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue1977215980).Values.ForEach(v => { tempValues1977215980.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Intellectual, ValidationMessagesTypeEnum.Standard, tempValue1977215980.Value, tempValue1977215980.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Intellectual.requiredIntellectual", tempValues1977215980);
				}
			}
			// The Multiple block follows the same conditional required pattern, reported against
			// the Multiple node.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Multiple) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Multiple, "requiredMultiple"))
			{
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Multiple.HasValue)
				{
					isValid = false;
					var tempValue2262154589 = new StringValueWrapper(
								"Has Multiple disability is mandatory.");
					var tempValues2262154589 = new List<Object>();
					if (tempValue2262154589 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue2262154589).Values.ForEach(v => { tempValues2262154589.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Multiple, ValidationMessagesTypeEnum.Standard, tempValue2262154589.Value, tempValue2262154589.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Multiple.requiredMultiple", tempValues2262154589);
				}
			}
			// The Psychosocial block follows the same conditional required pattern, with its key
			// under Disabilities.Psychosocial.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Psychosocial) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Psychosocial, "requiredPsychosocial"))
			{
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Psychosocial.HasValue)
				{
					isValid = false;
					var tempValue80267351 = new StringValueWrapper(
								"Has Psychosocial disability is mandatory.");
					var tempValues80267351 = new List<Object>();
					if (tempValue80267351 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue80267351).Values.ForEach(v => { tempValues80267351.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Psychosocial, ValidationMessagesTypeEnum.Standard, tempValue80267351.Value, tempValue80267351.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Psychosocial.requiredPsychosocial", tempValues80267351);
				}
			}
			// The Deafblindness block follows the same conditional required pattern, with its key
			// under Disabilities.Deafblindness.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Deafblindness) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Deafblindness, "requiredDeafblindness"))
			{
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Deafblindness.HasValue)
				{
					isValid = false;
					var tempValue1668041054 = new StringValueWrapper(
								"Has Deafblindness disability is mandatory.");
					var tempValues1668041054 = new List<Object>();
					if (tempValue1668041054 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue1668041054).Values.ForEach(v => { tempValues1668041054.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Deafblindness, ValidationMessagesTypeEnum.Standard, tempValue1668041054.Value, tempValue1668041054.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Deafblindness.requiredDeafblindness", tempValues1668041054);
				}
			}
			// Visual is the last disability field checked; like the others, it fails only when
			// HasDisabilities holds true and Visual has no value.
			if (NodeValidationContext.ShouldValidateNode(node.Disabilities.Value.Visual) && 
			NodeValidationContext.ShouldValidateNodeRule(node.Disabilities.Value.Visual, "requiredVisual"))
			{
				if (node.HasDisabilities.Value != null && 
				    object.Equals(node.HasDisabilities.Value.Value, true) && 
				    !node.Disabilities.Value.Visual.HasValue)
				{
					isValid = false;
					var tempValue281961522 = new StringValueWrapper(
								"Has Visual disability is mandatory.");
					var tempValues281961522 = new List<Object>();
					if (tempValue281961522 is StringFormatValueWrapper)
					{
						((StringFormatValueWrapper) tempValue281961522).Values.ForEach(v => { tempValues281961522.Add(new { Key = String.Empty, Value = v.Value}); });
					}	
					ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Visual, ValidationMessagesTypeEnum.Standard, tempValue281961522.Value, tempValue281961522.Value, null, null, "Community.Users.User.ValidationMessages.Disabilities.Visual.requiredVisual", tempValues281961522);
				}
			}
			// False if any of the checks above cleared the flag; the messages already added stay
			// attached to their nodes either way.
			return isValid;
		}
		#endregion
	}
}
