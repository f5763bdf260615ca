// Stand-in for the maker's framework: marks a controller as an extended controller (part 004's email template edit screen
// carries it). Nothing in the build reads the mark.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class FenlalioExtendedControllerAttribute : Attribute
    {
    }
}
