/*
 * Concrete form of the get-by-id certificate transaction that callers instantiate. Its
 * constructors only pass context on to the generated base, which reads one certificate by
 * Input.Id. Each constructor then calls SetEventInfo, which the base constructor has also already
 * called. The parent overload reuses another transaction's application, session and process info
 * so both run in the same context.
 */
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions.Helpers;
using AlneDex.Entities.EldeDex.EldeDex.BusinessTransactions.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// The BusinessTransaction parent overload goes through the three-argument base constructor, so
    /// it always takes the default name and is not billable.
    /// </summary>
    public class FenlalioCertificateGetByIdBusinessTransaction : FenlalioCertificateGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public FenlalioCertificateGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public FenlalioCertificateGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            //Mandatory Info on Constructors            
            SetEventInfo();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public FenlalioCertificateGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

    }
}
