// Stand-in for the maker's framework: marks a controller's method that the framework's generator wrote; it changes nothing at run time.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class MVCGeneratedMethodAttribute : Attribute
    {
    }
}
