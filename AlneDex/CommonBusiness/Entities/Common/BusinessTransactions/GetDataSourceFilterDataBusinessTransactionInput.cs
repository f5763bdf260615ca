// Stand-in for the product's own code: the input of the GetDataSourceFilterData business transaction, with the members of its GetDataSourceFilterDataRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class GetDataSourceFilterDataBusinessTransactionInput
    {
        public string DataSourceName { get; set; }

        public string FilterName { get; set; }

        public string ConnectionStringName { get; set; }
    }
}
