// Stand-in for the maker's framework: marks an action or an element builder that the page's script calls (part 024's dialog relating
// an acquisition with procedures); the stand-in's scripts call actions by their URL, so the mark is kept only.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class MVCControllerJavascriptSupportAttribute : Attribute
    {
    }
}
