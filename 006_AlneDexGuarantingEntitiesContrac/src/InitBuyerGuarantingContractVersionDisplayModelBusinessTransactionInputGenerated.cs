/*
 * Input for the version display transaction. Id names the version to load, and a null Id leaves
 * the output's version empty.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Advanced;
using Fenlalio.CommonLibrary.EntitiesBase.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionInputGenerated
    {
        public long? Id { get; set; }
        public string ControllerInitActionName { get; set; }
    }
}
