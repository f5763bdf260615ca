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
    /// Business Transaction Revoke a Certificate
    /// </summary> 	
    public abstract class RevokeCeertificateBusinessTransactionGenerated : BusinessTransaction {
        /// <summary>
        /// Registers under the fixed name "EldeDex.Eldedex.RevokeCeertificate" and is never
        /// billable; that name also feeds the credit event key built in CreditQueueManagement.
        /// </summary>
        public RevokeCeertificateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("EldeDex.Eldedex.RevokeCeertificate", applicationInfo, sessionInfo, processInfo, false) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass choose its own transaction name and billing flag instead of the fixed
        /// defaults.
        /// </summary>
        public RevokeCeertificateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        public RevokeCeertificateBusinessTransactionInput Input {
            get;
            set;
        }

        public RevokeCeertificateBusinessTransactionOuput Output {
            get;
            set;
        }

        /// <summary>
        /// The credit detail falls back to this run's UniqueId when CreditInfoDetail is null, empty
        /// or whitespace, so every credit event carries some detail. The event name is Name plus
        /// "Event", for example "EldeDex.Eldedex.RevokeCeertificateEvent".
        /// </summary>
        protected override void CreditQueueManagement() {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
