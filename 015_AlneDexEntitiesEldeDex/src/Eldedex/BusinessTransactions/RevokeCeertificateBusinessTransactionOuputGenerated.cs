using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class RevokeCeertificateBusinessTransactionOuputGenerated : BusinessTransactionOutput {

        #region AutoProperties

        #region Revoked
        /// <summary>
        /// Property for Revoked
        /// </summary>
        public bool Revoked {
            // True only when the remote service confirmed the revocation.
            get;
            set;
        }
        #endregion

        #region Error
        /// <summary>
        /// Property for Error
        /// </summary>
        public string Error {
            // Holds all exception messages and the stack trace; it stays null when no exception
            // was thrown.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
