// Stand-in for the maker's framework: a message shown above the screen, of a kind (error, warning, success ...).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using Fenlalio.CommonLibrary.Messages;

    public class MVCViewMessage
    {
        public MessageType MessageType { get; set; }

        public string Text { get; set; }

        // The screen's message list holds the texts.
        public static implicit operator string(MVCViewMessage message) => message?.Text;
    }
}
