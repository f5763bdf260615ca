/*
 * Input type for the financial-document screen transaction; all its properties come from the
 * generated base.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public class InitFinancialDocumentManagementModelBusinessTransactionInput : InitFinancialDocumentManagementModelBusinessTransactionInputGenerated
        {
          /// <summary>
          /// Leaves every property null; a null InitialSearchParameters gets default paging at
          /// execution.
          /// </summary>
          public InitFinancialDocumentManagementModelBusinessTransactionInput()
          {
          }
        }
}
