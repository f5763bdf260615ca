// Stand-in for the maker's framework: marks a controller's method as one of its actions written by hand (beside the generated ones).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class MVCControllerAttribute : Attribute
    {
    }
}
