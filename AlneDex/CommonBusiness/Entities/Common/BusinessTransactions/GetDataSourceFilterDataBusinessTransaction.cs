// Stand-in for the product's own code: the GetDataSourceFilterData business transaction: the values of the named filter of the named data source, its query run on the named connection string (DataSourceRepository); an unknown filter or connection string is refused.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetDataSourceFilterDataBusinessTransaction : BusinessTransaction
    {
        public GetDataSourceFilterDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetDataSourceFilterData", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetDataSourceFilterDataBusinessTransactionInput Input { get; set; }

        public GetDataSourceFilterDataBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new GetDataSourceFilterDataBusinessTransactionOuput { FilterData = new DataSourceRepository().GetFilterData(Input.DataSourceName, Input.FilterName, Input.ConnectionStringName) };
        }
    }
}
