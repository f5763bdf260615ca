/*
 * Checks a password recovery form, returning false if any rule fails and adding an error message
 * to the failing field each time. Every check runs even after an earlier one fails, so the user
 * sees all problems at once. The rules cover the security answer when the question is enabled,
 * required new and confirm passwords, reuse of a stored password, agreement of the two entries and
 * the password policy.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Serialization.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Helpers;
using static AlneDex.Mvc.Community.Helpers.CommunitySentences;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class RecoverPasswordModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.RecoverPasswordModelValidatorGenerated
	{
		public override bool Validate(RecoverPasswordModel node)
		{
			bool result = base.Validate(node);

			// A missing answer is an error only when the question flag has a value and that value
			// is true; a flag with no value skips the check.
			if (!node.SecurityAnswer.HasValue && node.SecurityQuestionEnable.HasValue)
			{
				if (node.SecurityQuestionEnable.Value.Value)
				{
					result = false;
					ValidationHelper.AddValidationErrorMessage(node.SecurityAnswer, ValidationMessagesTypeEnum.RequiredField, "node.SecurityAnswer");
				}
			}
			
			// A given answer that differs from the stored RealAnswer fails, again only when the
			// question is enabled; any nonzero CompareTo counts as a mismatch.
			if (node.SecurityAnswer.HasValue && node.SecurityAnswer.Value.CompareTo(node.RealAnswer.Value) != 0
				&& node.SecurityQuestionEnable.HasValue)
			{
				if (node.SecurityQuestionEnable.Value.Value)
				{
					result = false;
					ValidationHelper.AddValidationErrorMessage(node.SecurityAnswer, ValidationMessagesTypeEnum.UserDialogMessage, "node.SecurityAnswer", PasswordPolicyMessages.PasswordSecurityAnswerWrong.Value);
				}
			}

			if (!node.NewPassword.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.NewPassword, ValidationMessagesTypeEnum.RequiredField, "node.NewPassword");
			}

			if (node.NewPassword.HasValue)
			{
				// Asks the users service for the passwords stored for this user access, and the
				// using block disposes the client.
				using (UsersServiceClient client = new UsersServiceClient())
				{
					PasswordGetByUserAccessRequestMessage request = new PasswordGetByUserAccessRequestMessage(UserContext.CurrentUserContext);
					// Needs the UserAccess node to carry a model whose Id is set.
					request.UserAccessId = node.UserAccess.Value.Id.Value.Value;
					PasswordGetByUserAccessResponseMessage response = client.PasswordGetByUserAccess(request);
					if (response.QueryResult != null)
					{
						foreach (PasswordDataContract passwordItem in response.QueryResult.Items)
						{
							// Hashes the new password and compares it element by element with each
							// stored hash. The first match adds one message and stops the loop.
							if (passwordItem.PasswordValue.SequenceEqual(Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash(node.NewPassword.Value)))
							{
								result = false;
								ValidationHelper.AddValidationErrorMessage(node.NewPassword, ValidationMessagesTypeEnum.UserDialogMessage, "node.NewPassword", PasswordPolicyMessages.PSDAlreadyHasBeenUsedValidationMessage.Value);
								break;
							}
						}
					}
				}
			}

			if (!node.ConfirmPassword.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.ConfirmPassword, ValidationMessagesTypeEnum.RequiredField, "node.ConfirmPassword");
			}

			// When both entries are present, they either differ, which puts a match error on
			// ConfirmPassword, or agree, which runs the policy check. A missing entry skips both.
			if (node.NewPassword.HasValue && node.ConfirmPassword.HasValue && !node.NewPassword.Value.Equals(node.ConfirmPassword.Value))
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.ConfirmPassword, ValidationMessagesTypeEnum.UserDialogMessage, "node.ConfirmPassword", PasswordPolicyMessages.PasswordsMustMatch.Value);
			}
			else if (node.NewPassword.HasValue && node.ConfirmPassword.HasValue && node.NewPassword.Value.Equals(node.ConfirmPassword.Value))
			{
				string outValidationMessage = "";
				// The policy check returns its reason through the out parameter, and that reason
				// becomes the message on NewPassword.
				if (!PasswordHelper.ValidatePassword(node.NewPassword.Value, out outValidationMessage))
				{
					result = false;
					ValidationHelper.AddValidationErrorMessage(node.NewPassword, ValidationMessagesTypeEnum.UserDialog, "node.NewPassword", outValidationMessage);
				}
			}
			return result;
		}
	}
}
