/*
 * Validates a password policy model before it is saved. It requires a set of fields, requires at
 * least one character class, and asks the users service whether a default policy exists. Every
 * check runs even after an earlier one fails, so all errors are collected in one pass, each
 * attached to its own node through ValidationHelper. The result starts from the base validator's
 * outcome and can only be turned false, never back to true.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicyModelValidator : PasswordPolicyModelValidatorGenerated
	{
		public override bool Validate(PasswordPolicyModel node)
		{
			// Starting from the base result keeps any failure found there, even when every check
			// below passes.
			bool isValid = base.Validate(node);

			if (!node.Name.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Required, "node.Name");
			}
			if (!node.PasswordLength.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.PasswordLength, ValidationMessagesTypeEnum.Required, "node.PasswordLength");
			}
			if (!node.PasswordValidationPeriod.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.PasswordValidationPeriod, ValidationMessagesTypeEnum.Required, "node.PasswordValidationPeriod");
			}
			if (!node.PasswordValidationPeriodType.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.PasswordValidationPeriodType, ValidationMessagesTypeEnum.Required, "node.PasswordValidationPeriodType");
			}
			// A null flag counts as false through GetValueOrDefault. For example, numbers false,
			// letters null and special characters false all count as false, so the error is raised
			// and attached only to the ContainLetters node.
			if (!node.ContainNumbers.Value.GetValueOrDefault() && !node.ContainLetters.Value.GetValueOrDefault() && !node.ContainSpecialCharacters.Value.GetValueOrDefault())
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.ContainLetters, ValidationMessagesTypeEnum.Error, "node.ContainLetters", CommunitySentences.PasswordPolicyMessages.PCValidationMessage.Value);
			}
			if (!node.RecoveryAttemptsLimit.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.RecoveryAttemptsLimit, ValidationMessagesTypeEnum.Required, "node.RecoveryAttemptsLimit");
			}
			if (!node.RecoveryTimeBlocked.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.RecoveryTimeBlocked, ValidationMessagesTypeEnum.Required, "node.RecoveryTimeBlocked");
			}
			if (!node.RecoveryTimeBlockedType.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.RecoveryTimeBlockedType, ValidationMessagesTypeEnum.Required, "node.RecoveryTimeBlockedType");
			}

			// Asks the service for the default policy total and fails when it is zero and this policy
			// is not set as default, which is reported as no default policy.
			using (UsersServiceClient client = new UsersServiceClient())
			{
				var request = new PasswordPolicyGetTotalRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				PasswordPolicyGetTotalResponseMessage response = client.PasswordPolicyGetTotal(request);
				// A null response, a null QueryResult or an empty Items list skips the
				// default-policy check, so the policy passes it; only the first item's Total is
				// used.
				if (response != null && response.QueryResult != null && response.QueryResult.Items.Count > 0)
				{
					// Example: Total 0 with DefaultPolicy null or false fails; Total 0 with
					// DefaultPolicy true passes; any nonzero Total passes whatever DefaultPolicy
					// holds.
					if(response.QueryResult.Items[0].Total == 0 && !node.DefaultPolicy.Value.GetValueOrDefault())
					{
						isValid = false;
						ValidationHelper.AddValidationErrorMessage(node.DefaultPolicy, ValidationMessagesTypeEnum.Error, "node.DefaultPolicy", CommunitySentences.PasswordPolicyMessages.PSDOneDefaultValidationMessage.Value);
					}
				}
			}

			return isValid;
		}
	}
}
