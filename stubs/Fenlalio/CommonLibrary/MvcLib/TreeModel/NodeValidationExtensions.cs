// Stand-in for the maker's framework: a model's validator asks a node whether it and its rule are validated now, and adds its
// message to the node (the node form of NodeValidationContext and ValidationHelper).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public static class NodeValidationExtensions
    {
        public static bool ShouldValidateNode(this INode node) => NodeValidationContext.ShouldValidateNode(node);

        public static bool ShouldValidateNodeRule(this INode node, string ruleName) => NodeValidationContext.ShouldValidateNodeRule(node, ruleName);

        // The resource key is the sentence code of the message's translation.
        public static void AddValidationErrorMessage(this INode node, ValidationMessagesTypeEnum type, string message,
            string defaultMessage = null, string resourceKey = null, List<object> messageParameters = null)
        {
            ValidationHelper.AddValidationErrorMessage(node, type, message, defaultMessage, sentenceCode: resourceKey, values: messageParameters);
        }
    }
}
