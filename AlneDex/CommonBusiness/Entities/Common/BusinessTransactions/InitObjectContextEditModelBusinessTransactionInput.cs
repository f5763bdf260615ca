// Stand-in for the product's own code: the input of the InitObjectContextEditModel business transaction, with the members of its InitObjectContextEditModelRequestMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [Serializable]
    public class InitObjectContextEditModelBusinessTransactionInput
    {
        public long MetaObjectContextId { get; set; }

        public string ControllerInitActionName { get; set; }
    }
}
