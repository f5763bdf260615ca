// Stand-in for the product's own code: the GetDataSourceSeries business transaction: not carried out in this build (its call fails with NotImplementedException): it reads a named data source's series through a named connection string, data sources that nothing in this build defines.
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
            throw new NotImplementedException();
        }
    }
}
