// Stand-in for the maker's framework: decides whether two entities are compared at all.
namespace Fenlalio.CommonLibrary.Entities
{
    public delegate bool BaseEntityComparisonOptionsShouldCompareObjectsHandler(BaseEntity current, BaseEntity other);
}
