// Stand-in for the maker's framework: marks a generated view element's initializer whose element the screen's security rules may
// hide; it changes nothing at run time (the elements' own visibility rules apply).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Method)]
    public class ViewSecurityCheckerAttribute : Attribute
    {
    }
}
