// Stand-in for the maker's framework: makes the dynamic field (a report parameter) of a type; its input is chosen by its permitted values (ViewElementBase).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public static class ViewElementBaseFactory
    {
        public static ViewElementBase CreateElementBasedOnType(IValueWrapper<string> type)
        {
            return new ViewElementBase { Type = type != null && type.HasValue ? type.Value : null };
        }
    }
}
