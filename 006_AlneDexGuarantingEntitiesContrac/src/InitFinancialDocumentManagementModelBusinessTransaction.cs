/*
 * Concrete business transaction that prepares the financial-document management screen model; each
 * constructor hands off to the generated base, which holds the search logic, and then calls
 * SetEventInfo again.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.MetaData;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public partial class InitFinancialDocumentManagementModelBusinessTransaction : InitFinancialDocumentManagementModelBusinessTransactionGenerated
        {

                /// <summary>
                /// Goes through the base constructor that fixes the transaction name and passes
                /// false for billing.
                /// </summary>
                public InitFinancialDocumentManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                :
                     base(applicationInfo, sessionInfo, processInfo)
                {
                        this.SetEventInfo();
                }

                /// <summary>
                /// Takes only the application, session and process info from the parent, so the
                /// child gets the fixed name and non-billable flag, not the parent's.
                /// </summary>
                public InitFinancialDocumentManagementModelBusinessTransaction(BusinessTransaction parent)
                :
                     base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
                {
                        this.SetEventInfo();
                }

                public InitFinancialDocumentManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                :
                     base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
                {
                        this.SetEventInfo();
                }
        }
}
