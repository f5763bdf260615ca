/*
 * Concrete business transaction that prepares the guaranting-contract bulk-action screen model;
 * each constructor hands off to the generated base, which holds the search logic, and then calls
 * SetEventInfo again.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Services.Community.Contracts.MetaData;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public partial class InitGuarantingContractManagementBulkActionModelBusinessTransaction : InitGuarantingContractManagementBulkActionModelBusinessTransactionGenerated
        {

                /// <summary>
                /// Goes through the base constructor that fixes the transaction name and passes
                /// false for billing.
                /// </summary>
                public InitGuarantingContractManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                :
                     base(applicationInfo, sessionInfo, processInfo)
                {
                        this.SetEventInfo();
                }

                /// <summary>
                /// Copies only the application, session and process info from the parent, so the
                /// child keeps its own fixed name and billing flag.
                /// </summary>
                public InitGuarantingContractManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
                :
                     base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                {
                        this.SetEventInfo();
                }

                public InitGuarantingContractManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                :
                     base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                {
                        this.SetEventInfo();
                }
        }
}
