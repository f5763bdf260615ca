using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class FenlalioCertificateGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput {

        #region AutoProperties

        #region QueryResult
        /// <summary>
        /// Property for QueryResult
        /// </summary>
        public FenlalioCertificate QueryResult {
            // The single certificate returned by the repository for Input.Id.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
