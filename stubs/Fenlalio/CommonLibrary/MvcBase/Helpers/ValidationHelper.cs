// Stand-in for the maker's framework: attaches validation messages to the nodes of a model tree.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static class ValidationHelper
    {
        // The message shown is the translated one when given, else the default text.
        // A label may name the field the message is of (a date rule's own message); it is shown when no message is given.
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message,
            string defaultMessage = null, string detail = null, string field = null, string sentenceCode = null, List<object> values = null,
            string label = null, string keyMessage = null)
        {
            // The message's sentence key may be given as keyMessage (the SIIF item edit's PCI code message).
            sentenceCode = sentenceCode ?? keyMessage;
            node.ValidationMessages.Add(new ValidationMessage
            {
                Type = type,
                // A dialog's message: the node named first, the text shown after it. So too a message given as the node's path
                // (a dotted name without spaces, "node.CurrentSkin.Value.Code", as the generated validators name it) with its text.
                Message = (type == ValidationMessagesTypeEnum.UserDialog || type == ValidationMessagesTypeEnum.UserDialogMessage || IsNodePath(message)) && defaultMessage != null ? defaultMessage : message ?? defaultMessage ?? label,
                SentenceCode = sentenceCode,
                NodeName = node.NodeId?.Name
            });
        }

        // Whether the message is a node's path (a dotted name without spaces) rather than a text.
        private static bool IsNodePath(string message)
        {
            return message != null && message.IndexOf('.') > 0 && !message.Any(char.IsWhiteSpace);
        }

        // The form the generated validators write: the sentence's key and the values it is formatted with.
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message, string defaultMessage,
            object parameters, object valueToTranslate, string key, List<object> values)
        {
            AddValidationErrorMessage(node, type, message, defaultMessage, sentenceCode: key, values: values);
        }

        // The form that names the message's resource key and the values it shows.
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message, string defaultMessage,
            string messageKey, List<object> tempValues)
        {
            AddValidationErrorMessage(node, type, message, defaultMessage, sentenceCode: messageKey, values: tempValues);
        }

        // The form that names the message's resource key as the transform of its text (the contact's rules).
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message, string defaultMessage,
            List<object> tempValues, string customTransformName)
        {
            AddValidationErrorMessage(node, type, message, defaultMessage, sentenceCode: customTransformName, values: tempValues);
        }

        // The form that names the value the field's value was compared with (an expiry date not after its issue date).
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message, string defaultMessage,
            object comparedValue, List<object> values)
        {
            AddValidationErrorMessage(node, type, message, defaultMessage, values: values);
        }

        // The form that gives the working hours a date must fall within (part 024's procedure edit's working days): their start and
        // end times are the values the message shows.
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message, string defaultMessage,
            TimeSpan startTime, TimeSpan endTime)
        {
            AddValidationErrorMessage(node, type, message, defaultMessage, values: new List<object> { startTime, endTime });
        }

        // The form that gives the message's text alone (an error).
        public static void AddValidationErrorMessage(INode node, string message)
        {
            AddValidationErrorMessage(node, ValidationMessagesTypeEnum.Error, message);
        }

        // A list with nothing in it, or none at all (the validators' messages).
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> values)
        {
            return values == null || !values.Any();
        }

        // An IBAN: a country code, two check digits and up to 30 letters and digits (spaces ignored), whose ISO 13616 remainder
        // (mod 97 of the digits with the first four characters moved to the end, letters as 10 to 35) is 1.
        public static List<string> ValidateIBAN(string iban)
        {
            var messages = new List<string>();
            string value = (iban ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            if (!Regex.IsMatch(value, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$"))
            {
                messages.Add("The IBAN is not valid.");
                return messages;
            }
            int remainder = 0;
            foreach (char c in value.Substring(4) + value.Substring(0, 4))
            {
                int digit = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
                remainder = (digit > 9 ? remainder * 100 + digit : remainder * 10 + digit) % 97;
            }
            if (remainder != 1)
                messages.Add("The IBAN is not valid.");
            return messages;
        }

        // A company's fiscal id in its country: a Portuguese one (PT) has nine digits, the last a mod 11 check digit of the others;
        // other countries' ids are not checked here. The company's code and commercial name only identify the company checked.
        public static List<string> ValidateFiscalIDAndCommercialName(string fiscalId, string countryCode, string companyCode, string commercialName, bool validateFiscalId)
        {
            var messages = new List<string>();
            if (!validateFiscalId || !string.Equals(countryCode, "PT", StringComparison.OrdinalIgnoreCase))
                return messages;
            string value = (fiscalId ?? string.Empty).Trim();
            if (value.StartsWith("PT", StringComparison.OrdinalIgnoreCase))
                value = value.Substring(2);
            if (!Regex.IsMatch(value, "^[0-9]{9}$"))
            {
                messages.Add("The fiscal id is not valid.");
                return messages;
            }
            int sum = 0;
            for (int i = 0; i < 8; i++)
                sum += (value[i] - '0') * (9 - i);
            int check = 11 - sum % 11;
            if ((check >= 10 ? 0 : check) != value[8] - '0')
                messages.Add("The fiscal id is not valid.");
            return messages;
        }

        // A company's permanent certificate code in its country: a Portuguese one (PT) is three groups of four digits
        // (dddd-dddd-dddd); the message when it is not, none when it is or the country has no such rule.
        public static StringValueWrapper ValidatePCI(string countryCode, string code)
        {
            if (!string.Equals(countryCode, "PT", StringComparison.OrdinalIgnoreCase))
                return null;
            return Regex.IsMatch((code ?? string.Empty).Trim(), "^[0-9]{4}-[0-9]{4}-[0-9]{4}$") ? null : new StringValueWrapper("The permanent certificate code is not valid.");
        }

        // The permanent certificate code of a company's registration in the social security register, checked as the PCI is.
        public static StringValueWrapper ValidateSGRPCI(string countryCode, string code)
        {
            return ValidatePCI(countryCode, code);
        }
    }
}
