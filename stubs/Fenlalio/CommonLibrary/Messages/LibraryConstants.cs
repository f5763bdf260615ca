// Stand-in for the maker's framework: the library's constants the screens name (the kinds of their messages).
namespace Fenlalio.CommonLibrary.Messages
{
    public static class LibraryConstants
    {
        public static class MessageTypes
        {
            public const MessageType Success = MessageType.Success;

            public const MessageType Error = MessageType.Error;
        }
    }
}
