/*
 * Declares two serializable enums that list client-side validation kinds and the error message
 * types used for that validation.
 */
using System;

namespace AlneDex.Mvc.Community.Helpers
{
    [Serializable]
    public enum ClientSideValidationType
    {
        /// <summary>
        /// Mandatory is the zero value in both enums.
        /// </summary>
        Mandatory,
        Email,
        PhoneNumber,
        Match,
        Password,
        ConfirmPassword,
        PasswordAndConfirmPassword,
        FirstAndLastName,
        EmailValidation,
        Disabilities
    }

    [Serializable]
    public enum ErrorMessageTypeForClientSideValidation
    {
        Mandatory,
        Invalid,
        Match,
        CustomMandatory
    }
}
