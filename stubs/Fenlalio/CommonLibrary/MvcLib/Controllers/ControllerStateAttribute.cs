// Stand-in for the maker's framework: marks a screen controller whose state (its model) the framework keeps between the screen's requests; the
// stand-in controller base keeps every screen's model by its key, so the mark asks for nothing more.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class ControllerStateAttribute : Attribute
    {
    }
}
