// Stand-in for the maker's framework: the mark a controller carries when the security manager watches its model (data only: the
// sign-in is the framework's stand-in, which checks no model).
namespace Fenlalio.CommonLibrary.MvcLib.Security.Filters
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class MVCSecurityManagerAttribute : Attribute
    {
        public bool SecurityModel { get; set; }
    }
}
