/*
 * Concrete form of the get-all certificate transaction that callers instantiate. Its constructors
 * only pass context on to the generated base, which does the repository read and credit reporting.
 * Each constructor then calls SetEventInfo, which the base constructor has also already called.
 * The parent overload reuses another transaction's application, session and process info so both
 * run in the same context.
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
    public class FenlalioCertificateGetAllBusinessTransaction : FenlalioCertificateGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public FenlalioCertificateGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public FenlalioCertificateGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            //Mandatory Info on Constructors            
            SetEventInfo();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public FenlalioCertificateGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            //Mandatory Info on Constructors
            SetEventInfo();
        }

    }
}
