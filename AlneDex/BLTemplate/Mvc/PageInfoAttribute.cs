// Stand-in for the product's own code: the page of the procedure documents' configuration that a screen's controller stands for
// (an enum type and its value), as the generated controllers are marked with it.
namespace AlneDex.BLTemplate.Mvc
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PageInfoAttribute : Attribute
    {
        public PageInfoAttribute(Type pageEnumType, object page)
        {
            PageEnumType = pageEnumType;
            Page = page;
        }

        public Type PageEnumType { get; private set; }

        public object Page { get; private set; }
    }
}
