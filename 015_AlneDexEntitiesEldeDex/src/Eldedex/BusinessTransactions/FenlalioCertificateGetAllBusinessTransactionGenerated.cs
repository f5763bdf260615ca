/*
 * Reads every stored certificate through FenlalioCertificateGenerated.Repository.GetAll and
 * exposes the list on Output. The caller sets Input before the run. ExecuteInternal builds a new
 * Output and fills QueryResult, and CreditQueueManagement reports a credit event keyed by the
 * transaction's Name.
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
    /// Returns a collection containg all the Entities
    /// </summary> 	
    public abstract class FenlalioCertificateGetAllBusinessTransactionGenerated : BusinessTransaction {
        /// <summary>
        /// Registers under the fixed name "EldeDex.Eldedex.FenlalioCertificateGetAll" and is never
        /// billable; the name also forms the credit event key.
        /// </summary>
        public FenlalioCertificateGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.FenlalioCertificateGetAll", applicationInfo, sessionInfo, processInfo, false) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Lets subclasses choose the name and billing flag, and the name chosen here also becomes
        /// the credit event name.
        /// </summary>
        public FenlalioCertificateGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        public FenlalioCertificateGetAllBusinessTransactionInput Input {
            get;
            set;
        }

        public FenlalioCertificateGetAllBusinessTransactionOuput Output {
            get;
            set;
        }

        /// <summary>
        /// Input must be set before the run, because GetAuditFields is read from it without a null
        /// check.
        /// </summary>
        protected override void ExecuteInternal() {
            // A new Output on each run keeps a repeated execution from returning an earlier
            // result.
            Output = new FenlalioCertificateGetAllBusinessTransactionOuput();
            Output.QueryResult = AlneDex.Entities.EldeDex.Eldedex.FenlalioCertificateGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace. With the default name the event name is
            // "EldeDex.Eldedex.FenlalioCertificateGetAllEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
