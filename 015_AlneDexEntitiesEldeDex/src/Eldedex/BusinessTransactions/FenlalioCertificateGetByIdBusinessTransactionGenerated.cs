/*
 * Loads one certificate by id through FenlalioCertificateGenerated.Repository.GetById and exposes
 * it on Output. The caller fills Input with Id and the optional GetAuditFields before the run.
 * ExecuteInternal builds a new Output and stores the result, and CreditQueueManagement then
 * reports a credit event keyed by Name.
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
    /// Returns only one entity with the same id as the one given in the input
    /// </summary> 	
    public abstract class FenlalioCertificateGetByIdBusinessTransactionGenerated : BusinessTransaction {
        /// <summary>
        /// Registers under the fixed name "EldeDex.Eldedex.FenlalioCertificateGetById" and is never
        /// billable.
        /// </summary>
        public FenlalioCertificateGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.FenlalioCertificateGetById", applicationInfo, sessionInfo, processInfo, false) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Lets subclasses choose the name and billing flag, and the name chosen here also becomes
        /// the credit event name.
        /// </summary>
        public FenlalioCertificateGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        public FenlalioCertificateGetByIdBusinessTransactionInput Input {
            get;
            set;
        }

        public FenlalioCertificateGetByIdBusinessTransactionOuput Output {
            get;
            set;
        }

        /// <summary>
        /// Input must be set before the run, because Id and GetAuditFields are read from it
        /// directly.
        /// </summary>
        protected override void ExecuteInternal() {
            // A new Output on each run keeps a repeated execution from returning an earlier
            // result.
            Output = new FenlalioCertificateGetByIdBusinessTransactionOuput();
            // Whatever GetById returns for Input.Id, including for an id with no stored row, is
            // placed in QueryResult unchanged.
            Output.QueryResult = AlneDex.Entities.EldeDex.Eldedex.FenlalioCertificateGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The detail falls back to UniqueId when CreditInfoDetail is blank. With the default
            // name the event name is "EldeDex.Eldedex.FenlalioCertificateGetByIdEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
