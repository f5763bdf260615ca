/*
 * Validates a user registration model. Validate first takes the base result, then requires a
 * country code, a password, a repeated password and a security SMS number, checks that the two
 * passwords match, and runs a matching password through the password policy helper. OnValidate
 * requires a company name. Each failed check adds an error message to the value node at fault and
 * sets the result to false. Later checks still run, so one pass reports every problem it finds.
 */
#region --------------------- NameSpaces and Deprecated ---------------------

using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Helpers;

#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>Represents the Mvc model <i>UserRegisterModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UserRegisterModelValidator"/> 
    ///     </item>
    /// </list>
    /// </summary>
    [Serializable]
    public partial class UserRegisterModelValidator : UserRegisterModelValidatorGenerated
    {
        #region Public Methods

        /// <summary>
        /// <para>Validates an instance of <see cref="UserRegisterModelValidator"/> using the coresponding validator for
        /// its element type.</para>
        /// </summary>
        public override bool Validate(UserRegisterModel node)
        {
            // The base result is the starting value. Later checks can only set it to false, so a
            // base failure is never turned back to true.
            var result = base.Validate(node);

            if (!node.UserToRegister.Value.CountryCode.HasValue)
            {
                result = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.UserToRegister.Value.CountryCode,
                         ValidationMessagesTypeEnum.Base_required, "node.UserToRegister.Value.CountryCode");
            }
            if (!node.Password.HasValue)
            {
                result = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Password,
                         ValidationMessagesTypeEnum.Base_required, "node.Password");
            }
            if (!node.RepeatPassword.HasValue)
            {
                result = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.RepeatPassword,
                         ValidationMessagesTypeEnum.Base_required, "node.RepeatPassword");
            }

            // The match and policy checks run only when both passwords are present. A missing
            // password was already reported above, so it gets no second message here.
            if (node.Password.HasValue && node.RepeatPassword.HasValue)
            {
                if (!node.Password.Value.Equals(node.RepeatPassword.Value))
                {
                    result = false;

                    // A mismatch is reported on RepeatPassword, and the policy check is skipped.
                    // For example, "abc1" against "abc2" yields one error on RepeatPassword and
                    // none on Password.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.RepeatPassword,
                         ValidationMessagesTypeEnum.User_confirmpassworddoesn_0027t_match_new_password,
                         "node.RepeatPassword", CommunitySentences.UsersMessages.UserModelValidatorPasswordsMustMatch.Value);
                }
                else
                {

                    // The policy helper writes its explanation into errorMessage through the out
                    // parameter, and that text becomes the error message for Password.
                    string errorMessage = "";
                    if (!Fenlalio.CommonLibrary.MvcBase.Helpers.PasswordHelper.ValidatePassword(node.Password.Value, out errorMessage))
                    {
                        result = false;
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Password,
                             ValidationMessagesTypeEnum.User_passworddoesn_0027t_comply_with_security_policy, "node.Password", errorMessage);
                    }
                }
            }

            // This check runs whatever the password checks found, so a missing SMS number is
            // reported in the same pass as any password errors.
            if (!node.UserToRegister.Value.Contact.Value.SecuritySMSNumber.HasValue)
            {
                result = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.UserToRegister.Value.Contact.Value.SecuritySMSNumber,
                         ValidationMessagesTypeEnum.Base_required, "node.UserToRegister.Value.Contact.Value.SecuritySMSNumber");
            }

            return result;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// <para>Use this method to perform any required validation and/or post-processing.</para>
        /// </summary>
        protected override bool OnValidate(UserRegisterModel node)
        {
            var result = base.OnValidate(node);

            if (!node.CompanyName.HasValue)
            {
                // Unlike the checks in Validate, this one sets IsValid to false on the CompanyName
                // node before adding the required-field message.
                node.CompanyName.IsValid = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.CompanyName,
                         ValidationMessagesTypeEnum.Base_required, "node.CompanyName");
                result = false;
            }

            return result;
        }

        #endregion
    }
}
