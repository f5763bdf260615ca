// Stand-in for the maker's framework: a message shown to the user (its kind and text).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;
    using Fenlalio.CommonLibrary.Messages;

    [Serializable]
    public class MVCViewMessage : IMessage
    {
        public MessageType MessageType { get; set; }

        public string Text { get; set; }

        // The screen's message list holds the texts.
        public static implicit operator string(MVCViewMessage message) => message?.Text;
    }
}
