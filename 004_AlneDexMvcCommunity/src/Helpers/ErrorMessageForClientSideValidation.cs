/*
 * Picks the localized text shown when a client-side check fails. The choice depends on which check
 * ran (ClientSideValidationType) and what went wrong (ErrorMessageTypeForClientSideValidation).
 * The public constructor stores both values and resolves the text at once, so Message is ready on
 * construction. The setters change fields afterwards without recomputing the text. Instances are
 * Serializable and carry only these three values.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;



using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community;
using AlneDex.Archive.Client;


namespace AlneDex.Mvc.Community.Helpers
{
    [Serializable]
    public class ErrorMessageForClientSideValidation 
        
    {
        private String message;
        private ErrorMessageTypeForClientSideValidation type;
        /// <summary>
        /// This value decides which inner switch is used; the error type only narrows the choice
        /// within it.
        /// </summary>
        private ClientSideValidationType forValidationType;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public ErrorMessageTypeForClientSideValidation Type
        {
            get { return type; }
            set { type = value; }
        }

        public ClientSideValidationType ForValidationType
        {
            get { return forValidationType; }
            set { forValidationType = value; }
        }

        /// <summary>
        /// The parameterless constructor is private, so code outside the class can only build an
        /// instance through the two-argument constructor, which fills Message.
        /// </summary>
        private ErrorMessageForClientSideValidation()
            {
            }

        public ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation type, ClientSideValidationType validationType)
            {
            this.type = type;
            this.forValidationType = validationType;

            // This call must follow the two assignments, because SetErrorMessage reads both fields
            // to choose the text.
            this.SetErrorMessage();
            }

        /// <summary>
        /// Switches first on the validation type and then on the error type. Every Mandatory error
        /// maps to MandatoryFieldMessage, except under ConfirmPassword, which uses
        /// ConfirmPasswordIsMandatory, and under FirstAndLastName, which has no Mandatory case. For
        /// example, Password with Match gives PasswordDontMatchMessage, and so does ConfirmPassword
        /// with Match.
        /// </summary>
        private void SetErrorMessage()
            {
            switch (this.forValidationType)
                {
                // For a plain mandatory check the error type is not consulted.
                case ClientSideValidationType.Mandatory:
                    this.message = CommunitySentences.TenderingMessages.MandatoryFieldMessage.Value;
                    return;

                // Email and EmailValidation report different failures. Email gives
                // InvalidEmailMessage for Invalid, while EmailValidation gives
                // EmailsDontMatchMessage for Match.
                case ClientSideValidationType.Email:
                    switch (this.type)
                        {
                        case ErrorMessageTypeForClientSideValidation.Mandatory:
                            this.message = CommunitySentences.TenderingMessages.MandatoryFieldMessage.Value;
                            return;

                        case ErrorMessageTypeForClientSideValidation.Invalid:
                            this.message = CommunitySentences.TenderingMessages.InvalidEmailMessage.Value;
                            return;
                        }
                    // An error type with no case here, such as Match under Email, returns without
                    // setting anything, so Message stays null.
                    return;

                case ClientSideValidationType.EmailValidation:
                    switch (this.type)
                        {
                        case ErrorMessageTypeForClientSideValidation.Mandatory:
                            this.message = CommunitySentences.TenderingMessages.MandatoryFieldMessage.Value;
                            return;

                        case ErrorMessageTypeForClientSideValidation.Match:
                            this.message = CommunitySentences.TenderingMessages.EmailsDontMatchMessage.Value;
                            return;
                        }
                    return;

                case ClientSideValidationType.PhoneNumber:
                    switch (this.type)
                        {
                        case ErrorMessageTypeForClientSideValidation.Mandatory:
                            this.message = CommunitySentences.TenderingMessages.MandatoryFieldMessage.Value;
                            return;

                        case ErrorMessageTypeForClientSideValidation.Invalid:
                            this.message = CommunitySentences.TenderingMessages.InvalidPhoneNumberMessage.Value;
                            return;
                        }
                    return;

                case ClientSideValidationType.Password:
                    switch (this.type)
                        {
                        case ErrorMessageTypeForClientSideValidation.Mandatory:
                            this.message = CommunitySentences.TenderingMessages.MandatoryFieldMessage.Value;
                            return;

                        case ErrorMessageTypeForClientSideValidation.Invalid:
                            this.message = CommunitySentences.TenderingMessages.InvalidPasswordMessage.Value;
                            return;

                        case ErrorMessageTypeForClientSideValidation.Match:
                            this.message = CommunitySentences.TenderingMessages.PasswordDontMatchMessage.Value;
                            return;

                        // CustomMandatory gives the combined
                        // PasswordAndConfirmPasswordAreMandatory text rather than the generic
                        // mandatory text.
                        case ErrorMessageTypeForClientSideValidation.CustomMandatory:
                            this.message = CommunitySentences.TenderingMessages.PasswordAndConfirmPasswordAreMandatory.Value;
                            return;
                        }
                    return;

                case ClientSideValidationType.ConfirmPassword:
                    switch (this.type)
                        {
                        case ErrorMessageTypeForClientSideValidation.Mandatory:
                            this.message = CommunitySentences.TenderingMessages.ConfirmPasswordIsMandatory.Value;
                            return;

                        case ErrorMessageTypeForClientSideValidation.Match:
                            this.message = CommunitySentences.TenderingMessages.PasswordDontMatchMessage.Value;
                            return;
                        }
                    return;

                // Only CustomMandatory sets a text here; any other error type leaves Message null.
                case ClientSideValidationType.FirstAndLastName:
                    switch (this.type)
                        {
                        case ErrorMessageTypeForClientSideValidation.CustomMandatory:
                            this.message = CommunitySentences.TenderingMessages.YourFirstAndLastNameIsMandatory.Value;
                            return;
                        }
                    return;

                // Validation types without their own case, such as Match and Disabilities, fall
                // back to the generic mandatory text whatever the error type.
                default:
                    this.message = CommunitySentences.TenderingMessages.MandatoryFieldMessage.Value;
                    break;
                }
            }
        }
}
