// Stand-in for the maker's framework: one message that validation attached to a node.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    [Serializable]
    public class ValidationMessage
    {
        public ValidationMessagesTypeEnum Type { get; set; }

        public string Message { get; set; }

        public string SentenceCode { get; set; }

        // Id of the node (and so of the field) that the message is about.
        public string NodeName { get; set; }

        // The message's text, under the name the screens read it (part 024's procedure edit's schedule errors).
        public string Text { get => Message; set => Message = value; }
    }
}
