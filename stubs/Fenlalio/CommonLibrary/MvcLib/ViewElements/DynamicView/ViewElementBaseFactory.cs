// Stand-in for the maker's framework: chooses the input of a dynamic field (a report parameter) by its type.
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
