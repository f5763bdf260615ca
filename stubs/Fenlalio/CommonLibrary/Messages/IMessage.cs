// Stand-in for the maker's framework: a message a screen passes on to the page it links to.
namespace Fenlalio.CommonLibrary.Messages
{
    public interface IMessage
    {
        MessageType MessageType { get; }

        // The text the user reads.
        string Text { get; }
    }
}
