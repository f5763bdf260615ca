/*
 * Validates a user edit model beyond the generated base rules. It checks that a password is
 * present, that it hasn't been used before, that it matches its confirmation and that it meets the
 * strength policy. It also checks the user name, the ID card fields and the card's uniqueness, and
 * requires locale settings unless company defaults are chosen. Each check runs only when
 * NodeValidationContext.ShouldValidateNode accepts the nodes it reads. A failure attaches a
 * message to a node through ValidationHelper and clears one shared flag, so every failing check
 * reports instead of stopping at the first. Three checks query UsersServiceClient, creating and
 * disposing a client for each call.
 */
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using AlneDex.Mvc.Community.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.Translator.Services.Contracts;

    [Serializable]
    public class UserEditModelValidator : UserEditModelValidatorGenerated
    {
        #region Methods

        /// <summary>
        /// The result starts from the base validator's verdict and can only turn false from here. A
        /// valid node must pass both the generated rules and every rule below.
        /// </summary>
        public override bool Validate(UserEditModel node)
        {
            bool isValid = base.Validate(node);

            //password cant be null
            if (NodeValidationContext.ShouldValidateNode(node.Password) && !node.Password.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.Password, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.Password", CommunitySentences.UsersMessages.PasswordRequired.Value);
            }

            // Reuse check: the new password's hash is compared byte by byte against each stored
            // password value of the access id taken from the current user context, not from the
            // node. On the first match one message is added and the loop breaks, so one reused
            // password gives exactly one error.
            if (NodeValidationContext.ShouldValidateNode(node.Password) && node.Password.HasValue)
            {
                using (var service = new UsersServiceClient())
                {
                    var request = new PasswordGetByUserAccessRequestMessage(UserContext.CurrentUserContext);
                    // The context's UserAccessId is converted with Convert.ToInt64 because the
                    // request carries a long.
                    request.UserAccessId = Convert.ToInt64(UserContext.CurrentUserContext.UserAccessId);
                    var response = service.PasswordGetByUserAccess(request);

                    foreach (var item in response.QueryResult.Items)
                    {
                        if (item.PasswordValue.SequenceEqual(Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash(node.Password.Value)))
                        {
                            //Psd already has exsts, choose another password message
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.Password, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.PasswordHasAlreadyBeenUsedException, "node.Password", CommunitySentences.PasswordPolicyMessages.PSDAlreadyHasBeenUsedValidationMessage.Value);
                            break;
                        }
                    }
                }
            }

            // This is separate from the mismatch check so that an empty confirmation reports
            // "required" rather than "must match".
            if (NodeValidationContext.ShouldValidateNode(node.PasswordConfirmation) && !node.PasswordConfirmation.HasValue)
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.PasswordConfirmation, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.PasswordConfirmation", CommunitySentences.UsersMessages.ConfirmPasswordRequired.Value);
            }

            // The match check needs both values present. A missing side is already reported by the
            // required checks above, so it isn't flagged twice. The mismatch message goes on the
            // confirmation node.
            if (NodeValidationContext.ShouldValidateNode(node.Password) && NodeValidationContext.ShouldValidateNode(node.PasswordConfirmation) && node.Password.HasValue && node.PasswordConfirmation.HasValue && !node.Password.Value.Equals(node.PasswordConfirmation.Value))
            {
                isValid = false;
                ValidationHelper.AddValidationErrorMessage(node.PasswordConfirmation, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.PasswordConfirmation", CommunitySentences.UsersMessages.PasswordMustMatch.Value);
            }

            string message;
            // The strength policy runs only when both fields are present and equal, so a
            // mismatched pair gets the mismatch error without a policy error too. PasswordHelper
            // supplies the reason text through message.
            if (NodeValidationContext.ShouldValidateNode(node.Password) &&
                NodeValidationContext.ShouldValidateNode(node.PasswordConfirmation) &&
                node.Password.HasValue &&
                node.PasswordConfirmation.HasValue &&
                node.Password.Value.Equals(node.PasswordConfirmation.Value))
            {
                if (!PasswordHelper.ValidatePassword(node.Password.Value, out message))
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Password, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RegularExpressionMismatch, "node.Password", message);
                }
            }

            // A missing user name is an error only while the ID card number is visible. In every
            // other case the else branch looks the name up. Any returned access record (Count
            // above zero) counts as a clash, and that message is attached to the CurrentUserAccess
            // node rather than to UserName.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUserAccess.Value.UserName))
            {
                //if userName is null or empty and the ID card number is visible
                if (!node.CurrentUserAccess.Value.UserName.HasValue && node.CurrentUser.Value.IDCard.Value.Number.IsVisible)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentUserAccess.Value.UserName, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUserAccess.Value.UserName", CommunitySentences.UsersMessages.UserNameRequired.Value);
                }
                else
                {
                    using (var service = new UsersServiceClient())
                    {
                        var request = new GetUserAccessByUserNameRequestMessage(UserContext.CurrentUserContext);
                        request.UserName = node.CurrentUserAccess.Value.UserName.Value;
                        var response = service.GetUserAccessByUserName(request);

                        if (response.QueryResult != null && response.QueryResult.Count > 0)
                        {
                            isValid = false;
                            ValidationHelper.AddValidationErrorMessage(node.CurrentUserAccess, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUserAccess", CommunitySentences.UsersMessages.UserNameAlreadyExists.Value);
                        }
                    }
                }
            }

            // The message comes from a TranslatorValueWrapper with a fixed screen code and an
            // English fallback text, instead of from CommunitySentences as the other checks use.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId) && !node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.HasValue)
            {
                isValid = false;
                var valueWrapper = new TranslatorValueWrapper
                {
                    ScreenCode = "Community.Companies.Company.ValidationMessages.TypeOfDocumentId.requiredTypeOfDocument",
                    ScopeCode = SentenceTypeDataContract.None,
                    DefaultValue = new StringValueWrapper("Type of Document is mandatory.")
                };
                ValidationHelper.AddValidationErrorMessage(node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId", valueWrapper.Value);
            }

            // Same pattern as the document type check, with its own screen code and fallback text
            // for the card number.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.IDCard.Value.Number) && !node.CurrentUser.Value.IDCard.Value.Number.HasValue)
            {
                isValid = false;
                var valueWrapper = new TranslatorValueWrapper
                {
                    ScreenCode = "Community.Companies.Company.ValidationMessages.VAT.requiredVAT",
                    ScopeCode = SentenceTypeDataContract.None,
                    DefaultValue = new StringValueWrapper("Document Number is mandatory.")
                };
                ValidationHelper.AddValidationErrorMessage(node.CurrentUser.Value.IDCard.Value.Number, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUser.Value.IDCard.Value.Number", valueWrapper.Value);
            }

            // Time zone is required only when isCompanyDefaultSettings is set and false. If the
            // flag has no value, no error is raised even with the time zone empty. For example,
            // flag false and time zone empty gives an error, while flag true gives none.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.TimeZoneRefDataCode) && !node.CurrentUser.Value.TimeZoneRefDataCode.HasValue && node.CurrentUser.Value.isCompanyDefaultSettings.HasValue)
            {
                // The first Value unwraps the node and the second unwraps the nullable bool.
                // HasValue in the condition above has already been checked.
                bool isCompanyDefaultSettings = node.CurrentUser.Value.isCompanyDefaultSettings.Value.Value;

                if (!isCompanyDefaultSettings)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentUser.Value.TimeZoneRefDataCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUser.Value.TimeZoneRefDataCode", CommunitySentences.UsersMessages.TimezoneRequired.Value);
                }

            }

            // Language follows the same rule as time zone: required only when company defaults are
            // explicitly off.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.LanguageCode) && !node.CurrentUser.Value.LanguageCode.HasValue && node.CurrentUser.Value.isCompanyDefaultSettings.HasValue)
            {
                bool isCompanyDefaultSettings = node.CurrentUser.Value.isCompanyDefaultSettings.Value.Value;

                if (!isCompanyDefaultSettings)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentUser.Value.LanguageCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUser.Value.LanguageCode", CommunitySentences.UsersMessages.LanguageRequired.Value);
                }
            }

            // Culture follows the same rule, reading the flag inline instead of through a local.
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.CultureCode) && !node.CurrentUser.Value.CultureCode.HasValue && node.CurrentUser.Value.isCompanyDefaultSettings.HasValue)
            {
                if (!node.CurrentUser.Value.isCompanyDefaultSettings.Value.Value)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentUser.Value.CultureCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "node.CurrentUser.Value.CultureCode", CommunitySentences.UsersMessages.CultureRequired.Value);
                }
            }


            //Unique Number and TypeOfDocument
            if (NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId) && NodeValidationContext.ShouldValidateNode(node.CurrentUser.Value.IDCard.Value.Number) && node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.HasValue && !string.IsNullOrWhiteSpace(node.CurrentUser.Value.IDCard.Value.Number.Value))
            {
                // The response is declared outside the using block so it can be read after the
                // client is disposed. This placeholder is replaced by the service result.
                GetIDCardByNumberAndDocumentTypeResponseMessage response = new GetIDCardByNumberAndDocumentTypeResponseMessage();

                var request = new GetIDCardByNumberAndDocumentTypeRequestMessage(UserContext.CurrentUserContext);
                using (var service = new UsersServiceClient())
                {
                    request.Number = node.CurrentUser.Value.IDCard.Value.Number.Value;
                    // TypeOfDocumentId is unwrapped twice, from node to nullable value to the
                    // value itself. The condition above guarantees that a value exists.
                    request.TypeOfDocument = node.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.Value.Value;

                    response = service.GetIDCardByNumberAndDocumentType(request);
                }

                // A null QueryResult means no card exists under this number and type, so the pair
                // is unique.
                if (response.QueryResult != null)
                {
                    // A card found under the same number and type is a conflict only when it
                    // belongs to another user. Saving the user's own card again passes. A user
                    // without an Id yet owns no card, so any match is a conflict.
                    if (!node.CurrentUser.Value.Id.HasValue || response.QueryResult.UserIDCard != node.CurrentUser.Value.Id.Value.Value)
                    {
                        isValid = false;
                        // The uniqueness error is attached to the Number node, so the form shows
                        // it beside the card number field.
                        ValidationHelper.AddValidationErrorMessage(node.CurrentUser.Value.IDCard.Value.Number, ValidationMessagesTypeEnum.Required, "node.CurrentUser.Value.IDCard.Value.Number", CommunitySentences.UsersMessages.NumberAndDocumentTypeUniqueMessage.Value);
                    }
                }
            }

            // Every check has run by this point, so the caller gets one combined verdict along
            // with all the messages added to their nodes.
            return isValid;
        }

        #endregion
    }
}
