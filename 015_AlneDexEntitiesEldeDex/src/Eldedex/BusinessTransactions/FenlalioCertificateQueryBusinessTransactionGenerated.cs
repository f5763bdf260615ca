/*
 * Runs a parameterised certificate search through
 * FenlalioCertificateGenerated.Repository.FenlalioCertificateQuery and exposes the matching list
 * on Output. The caller sets Input.QueryParameters before the run. ExecuteInternal builds a new
 * Output and fills it, and CreditQueueManagement then reports a credit event keyed by Name.
 */
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions.Helpers;
using Fenlalio.CommonLibrary.AuditLogging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.CommonLog;
using Fenlalio.CommonLibrary.DataBase;
using Fenlalio.CommonLibrary.DataBase.Helpers;
using Fenlalio.CommonLibrary.WCF.ErrorHandling;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

//imports    
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Queries the entities using the query parameters
    /// </summary> 	
    public abstract class FenlalioCertificateQueryBusinessTransactionGenerated : BusinessTransaction {
        /// <summary>
        /// Registers under the fixed name "EldeDex.Eldedex.FenlalioCertificateQuery" and is never
        /// billable.
        /// </summary>
        public FenlalioCertificateQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.FenlalioCertificateQuery", applicationInfo, sessionInfo, processInfo, false) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Lets subclasses choose the name and billing flag, and the name chosen here also becomes
        /// the credit event name.
        /// </summary>
        public FenlalioCertificateQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        public FenlalioCertificateQueryBusinessTransactionInput Input {
            get;
            set;
        }

        public FenlalioCertificateQueryBusinessTransactionOuput Output {
            get;
            set;
        }

        /// <summary>
        /// Input must be set before the run, because QueryParameters is read from it directly.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new FenlalioCertificateQueryBusinessTransactionOuput();
            // The parameters object is passed on as it is, so all filtering and ordering are
            // decided by it and the repository.
            Output.QueryResult = AlneDex.Entities.EldeDex.Eldedex.FenlalioCertificateGenerated.Repository.FenlalioCertificateQuery(Input.QueryParameters);
        }

        protected override void CreditQueueManagement() {
            // The detail falls back to UniqueId when CreditInfoDetail is blank. With the default
            // name the event name is "EldeDex.Eldedex.FenlalioCertificateQueryEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
