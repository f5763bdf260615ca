// Stand-in for the maker's framework: marks a controller's method as one of its actions written by hand (beside the generated ones),
// or a generated controller with the name of the release it belongs to.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class MVCControllerAttribute : Attribute
    {
        public MVCControllerAttribute()
        {
        }

        public MVCControllerAttribute(string releaseName)
        {
        }
    }
}
