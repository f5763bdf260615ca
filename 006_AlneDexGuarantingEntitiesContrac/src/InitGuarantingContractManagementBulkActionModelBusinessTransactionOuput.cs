/*
 * Output type for the bulk-action screen transaction; its properties come from the generated base.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Guaranting;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public class InitGuarantingContractManagementBulkActionModelBusinessTransactionOuput : InitGuarantingContractManagementBulkActionModelBusinessTransactionOuputGenerated
        {
          /// <summary>
          /// Leaves every property null until ExecuteInternal fills the ones it sets.
          /// </summary>
          public InitGuarantingContractManagementBulkActionModelBusinessTransactionOuput()
          {
          }
        }
}
