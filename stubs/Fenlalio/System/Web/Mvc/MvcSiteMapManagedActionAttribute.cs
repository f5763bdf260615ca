// Stand-in for the maker's framework (written under the System.Web.Mvc namespace that the generated controllers name): marks an action
// as a node of the site map that the framework manages (its key, the controller's site map name, whether the action checks its own
// access). It holds what the action declares; nothing in this build reads the site map.
namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class MvcSiteMapManagedActionAttribute : Attribute
    {
        public string ExplicitTreeNodeKey { get; set; }

        public string ControllerName { get; set; }

        public bool SecurityHandled { get; set; }
    }
}
