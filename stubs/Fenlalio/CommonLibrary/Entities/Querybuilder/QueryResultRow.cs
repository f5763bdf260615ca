// Stand-in for the maker's framework: a row of a query builder search result.
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    using System;

    [Serializable]
    public class QueryResultRow
    {
    }
}
