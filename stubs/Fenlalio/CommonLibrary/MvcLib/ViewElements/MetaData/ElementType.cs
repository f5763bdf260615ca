// Stand-in for the maker's framework: the kinds of view element that a generated controller's element metadata names.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData
{
    public enum ElementType
    {
        Table,
        Row,
        Cell,
        Span,
        SpanEllipsis,
        Link
    }
}
