// Stand-in for the product's own code: the input of the GetDataSourceSeries business transaction, with the members of its GetDataSourceSeriesRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class GetDataSourceSeriesBusinessTransactionInput
    {
        public string DataSourceName { get; set; }

        public CustomList<Parameter> Parameters { get; set; }

        public string ConnectionStringName { get; set; }

        public string CompanyCode { get; set; }
    }
}
