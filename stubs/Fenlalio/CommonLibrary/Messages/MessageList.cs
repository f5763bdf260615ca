// Stand-in for the maker's framework: the messages a screen shows above it, as their texts; a message given as such adds its text.
namespace Fenlalio.CommonLibrary.Messages
{
    using System.Collections.Generic;

    public class MessageList : List<string>
    {
        public void Add(IMessage message)
        {
            Add(message?.Text);
        }
    }
}
