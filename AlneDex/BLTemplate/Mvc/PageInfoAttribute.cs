// Stand-in for the product's own code: the page of the procedure documents' configuration that a screen's controller stands for
// (an enum type and its value), as the generated controllers are marked with it.
namespace AlneDex.BLTemplate.Mvc
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PageInfoAttribute : Attribute
    {
        // Nothing in the build reads the page back: the marking alone is kept.
        public PageInfoAttribute(Type pageEnumType, object page)
        {
        }
    }
}
