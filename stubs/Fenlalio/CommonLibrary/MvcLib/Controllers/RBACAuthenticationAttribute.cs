// Stand-in for the maker's framework: marks a screen's controller with the function codes the community service grants it
// (role-based access) and whether it may be reached without signing in (the public message display); the stand-in's web host
// signs nobody in and keeps no roles, so the marks are data only, read by nothing here.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class RBACAuthenticationAttribute : Attribute
    {
        public bool CommunityServiceUnauthenticatedAccess { get; set; }

        public string[] CommunityServiceFunctionCodes { get; set; }
    }
}
