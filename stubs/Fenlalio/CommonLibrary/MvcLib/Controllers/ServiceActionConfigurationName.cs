// Stand-in for the maker's framework: a service action named by a class of its own (the generated controllers' nested
// "<action>ServiceActionConfigurationName" classes), whose configuration adjusts an element.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public class ServiceActionConfigurationName
    {
        public string ControllerName { get; set; }

        public string Name { get; set; }
    }
}
