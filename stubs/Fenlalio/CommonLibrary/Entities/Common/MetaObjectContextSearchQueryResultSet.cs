// Stand-in for the maker's framework: a row of the meta object contexts search; its contract twin carries no members yet, so neither does it.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class MetaObjectContextSearchQueryResultSet : BaseEntity
    {
    }
}
