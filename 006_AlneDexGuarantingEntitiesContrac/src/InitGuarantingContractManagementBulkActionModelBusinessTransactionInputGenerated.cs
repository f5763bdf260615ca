/*
 * Holds the search parameters, perspective name and caller codes passed to the bulk-action
 * transaction.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Guaranting;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public class InitGuarantingContractManagementBulkActionModelBusinessTransactionInputGenerated
        {
                /// <summary>
                /// Defaulted when null, and its order is always overwritten with descending
                /// last-modified during execution.
                /// </summary>
                public AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingContractSearchQueryParametersDataContract InitialSearchParameters { get; set; }

                public string PerpectiveName { get; set; }

                public string LoggedUserCode { get; set; }

                public string ControllerScreenCode { get; set; }

                public string ControllerInitActionName { get; set; }
        }
}
