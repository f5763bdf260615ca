/*
 * Carries the certificate list read by the get-all transaction, which sets QueryResult after
 * creating this object.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class FenlalioCertificateGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput {

        #region AutoProperties

        #region QueryResult
        /// <summary>
        /// Property for QueryResult
        /// </summary>
        public CustomList<FenlalioCertificate> QueryResult {
            // Holds the list exactly as GetAll returns it, since the transaction does not filter
            // it.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
