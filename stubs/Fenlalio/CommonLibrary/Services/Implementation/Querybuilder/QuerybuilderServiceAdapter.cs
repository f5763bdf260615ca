// Stand-in for the maker's framework: the service adapter of the query builder's results; their contracts
// carry no members yet in this build, so each row or column becomes an empty contract.
namespace Fenlalio.CommonLibrary.Services.Implementation.Querybuilder
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    public class QuerybuilderServiceAdapter : ServiceAdapterBase
    {
        public static CustomListDataContract<QueryResultRowDataContract> Transform(CustomList<QueryResultRow> rows)
        {
            return TransformEntityListToDataContractList<QueryResultRowDataContract, QueryResultRow>(rows, r => r == null ? null : new QueryResultRowDataContract());
        }

        public static CustomListDataContract<QueryResultColumnDataContract> Transform(CustomList<QueryResultColumn> columns)
        {
            return TransformEntityListToDataContractList<QueryResultColumnDataContract, QueryResultColumn>(columns, c => c == null ? null : new QueryResultColumnDataContract());
        }
    }
}
