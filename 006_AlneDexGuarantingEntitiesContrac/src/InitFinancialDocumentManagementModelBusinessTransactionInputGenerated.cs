/*
 * Holds the values the financial-document transaction reads: the search parameters, the
 * perspective name and the codes used to look up extra folders.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public class InitFinancialDocumentManagementModelBusinessTransactionInputGenerated
        {
                /// <summary>
                /// Changed in place during execution.
                /// </summary>
                public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract InitialSearchParameters { get; set; }

                /// <summary>
                /// Matched case-sensitively against seven names; null selects the default order.
                /// </summary>
                public string PerpectiveName { get; set; }

                public string LoggedUserCode { get; set; }

                public string ControllerScreenCode { get; set; }

                public string ControllerInitActionName { get; set; }
        }
}
