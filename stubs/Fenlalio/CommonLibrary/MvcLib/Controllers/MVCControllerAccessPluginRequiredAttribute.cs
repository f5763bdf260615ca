// Stand-in for the maker's framework: marks a screen's controller with the access plugin that checks its requests and the user
// roles it lets in (signed in, anonymous); the stand-in's web host signs nobody in and keeps no roles, so the mark is data
// only, read by nothing here (as the role-based access mark, RBACAuthenticationAttribute).
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class MVCControllerAccessPluginRequiredAttribute : Attribute
    {
        public MVCControllerAccessPluginRequiredAttribute(Type accessPlugin, params MVCUserRoles[] roles)
        {
            AccessPlugin = accessPlugin;
            Roles = roles ?? new MVCUserRoles[0];
        }

        public Type AccessPlugin { get; }

        public MVCUserRoles[] Roles { get; }
    }
}
