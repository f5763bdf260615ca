// Stands in for the product's missing controller base namespace (Companies.Controllers.Base): the virtual page id and version
// that a controller is registered under.
namespace AlneDex.Mvc.Community.Companies.Controllers.Base
{
    using System;

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class VirtualPages_ControllerAttribute : Attribute
    {
        public VirtualPages_ControllerAttribute(string pageId, string version)
        {
            PageId = new Guid(pageId);
            Version = version;
        }

        public Guid PageId { get; }

        public string Version { get; }
    }
}
