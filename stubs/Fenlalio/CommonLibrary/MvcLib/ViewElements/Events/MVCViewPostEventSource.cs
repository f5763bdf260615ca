// Stand-in for the maker's framework: the element that posted an event, known by the name it posts under.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Events
{
    public class MVCViewPostEventSource
    {
        public MVCViewPostEventSource(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
