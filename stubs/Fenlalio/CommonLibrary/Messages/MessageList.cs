// Stand-in for the maker's framework: the messages a screen shows above it, as their texts; a message given as such adds its text, and one is found as a message of its text.
namespace Fenlalio.CommonLibrary.Messages
{
    using System.Collections.Generic;

    public class MessageList : List<string>
    {
        public void Add(IMessage message)
        {
            Add(message?.Text);
        }

        // The list as messages (a screen's code adds a message to it so): a message added there adds its text here.
        public static explicit operator Fenlalio.CommonLibrary.Collections.CustomList<IMessage>(MessageList list)
        {
            if (list == null)
                return null;
            var messages = new Fenlalio.CommonLibrary.Collections.CustomList<IMessage>();
            foreach (string text in list)
                messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage { Text = text });
            messages.Added = list.Add;
            return messages;
        }

        // Whether a message matches, each read as a message of its text (a screen's code asks so of its messages' texts).
        public bool Any(System.Func<IMessage, bool> match)
        {
            foreach (string text in this)
            {
                if (match(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage { Text = text }))
                    return true;
            }
            return false;
        }

        // The first message that matches, read as a message of its text (none: null).
        public IMessage Find(System.Predicate<IMessage> match)
        {
            foreach (string text in this)
            {
                var message = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage { Text = text };
                if (match(message))
                    return message;
            }
            return null;
        }

        // The first message, read as a message of its text (part 024's buyer work area carries it over a redirect); none: an error,
        // as the first of an empty list.
        public IMessage First()
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage { Text = this[0] };
        }
    }
}
