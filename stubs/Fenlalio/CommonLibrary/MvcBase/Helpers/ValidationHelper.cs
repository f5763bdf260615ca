// Stand-in for the maker's framework: attaches validation messages to the nodes of a model tree.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static class ValidationHelper
    {
        // The message shown is the translated one when given, else the default text.
        public static void AddValidationErrorMessage(INode node, ValidationMessagesTypeEnum type, string message,
            string defaultMessage = null, string detail = null, string field = null, string sentenceCode = null, List<object> values = null)
        {
            node.ValidationMessages.Add(new ValidationMessage
            {
                Type = type,
                Message = message ?? defaultMessage,
                SentenceCode = sentenceCode,
                NodeName = node.NodeId?.Name
            });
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

        // The form that gives the message's text alone (an error).
        public static void AddValidationErrorMessage(INode node, string message)
        {
            AddValidationErrorMessage(node, ValidationMessagesTypeEnum.Error, message);
        }
    }
}
