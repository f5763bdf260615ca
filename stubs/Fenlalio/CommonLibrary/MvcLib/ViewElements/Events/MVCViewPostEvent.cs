// Stand-in for the maker's framework: an event that the request posted from an element of a screen (a grid's row check box posts its
// row's value under the check box's name), with the values posted as its arguments.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events
{
    using System.Collections.Generic;

    public class MVCViewPostEvent
    {
        private readonly List<string> arguments;

        public MVCViewPostEvent(string sourceName, IEnumerable<string> arguments)
        {
            Source = new MVCViewPostEventSource(sourceName);
            this.arguments = new List<string>(arguments ?? new string[0]);
        }

        // The element that posted the event (its name).
        public MVCViewPostEventSource Source { get; }

        // The values posted, in their order.
        public IList<string> GetAllArguments()
        {
            return arguments.AsReadOnly();
        }
    }
}
