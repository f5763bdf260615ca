// Stand-in for the product's own code: the input of the InitObjectContextManagementBulkActionModel business transaction, with the members of its InitObjectContextManagementBulkActionModelRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class InitObjectContextManagementBulkActionModelBusinessTransactionInput
    {
        public MetaObjectContextSearchQueryParameters InitialSearchParameters { get; set; }

        public string PerpectiveName { get; set; }

        public string LoggedUserCode { get; set; }

        public string ControllerScreenCode { get; set; }

        public string ControllerInitActionName { get; set; }
    }
}
