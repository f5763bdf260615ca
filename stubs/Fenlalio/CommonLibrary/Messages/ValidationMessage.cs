// Stand-in for the maker's framework: a message that a validation gives back, with its kind.
namespace Fenlalio.CommonLibrary.Messages
{
    public class ValidationMessage
    {
        public string Text { get; set; }

        public MessageType MessageType { get; set; }
    }
}
