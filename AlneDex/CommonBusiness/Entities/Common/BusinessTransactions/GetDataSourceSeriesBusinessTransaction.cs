// Stand-in for the product's own code: the GetDataSourceSeries business transaction: the series of the named data source, its query run with the request's parameters and company on the named connection string (DataSourceRepository); an unknown data source or connection string is refused.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetDataSourceSeriesBusinessTransaction : BusinessTransaction
    {
        public GetDataSourceSeriesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetDataSourceSeries", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetDataSourceSeriesBusinessTransactionInput Input { get; set; }

        public GetDataSourceSeriesBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            Output = new GetDataSourceSeriesBusinessTransactionOuput { Series = new DataSourceRepository().GetSeries(Input.DataSourceName, Input.Parameters, Input.ConnectionStringName, Input.CompanyCode) };
        }
    }
}
