/*
 * Carries the certificates matched by the query transaction, which sets QueryResult after creating
 * this object.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class FenlalioCertificateQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput {

        #region AutoProperties

        #region QueryResult
        /// <summary>
        /// Property for QueryResult
        /// </summary>
        public CustomList<FenlalioCertificate> QueryResult {
            // Holds the list exactly as the repository query returns it, without any further
            // filtering.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
