// Stand-in for the product's own code: the GetDataSourceFilterData business transaction: not carried out in this build (its call fails with NotImplementedException): it reads a named data source's filter values through a named connection string, data sources that nothing in this build defines.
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
            throw new NotImplementedException();
        }
    }
}
