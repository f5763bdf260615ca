// Stand-in for the maker's framework: the search parameters of the meta object contexts; its contract twin carries no members yet, so neither does it.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class MetaObjectContextSearchQueryParameters : BaseEntity
    {
    }
}
