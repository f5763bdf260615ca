// Stand-in for the maker's framework: a handler of an event a view element posts back (the page posts it to its controller as
// an action of the handler's name, with the element's arguments); the controller hands it such a request.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events
{
    using System.Collections.Specialized;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public interface IMVCViewElementEventHandler
    {
        // The name of the action the element posts to.
        string ActionName { get; }

        // Answers the event (writing to the response) from the arguments the element posted.
        void Handle(MVCControllerBase controller, NameValueCollection arguments);
    }
}
