using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Input Parameters
    /// </summary>
    public class RevokeCeertificateBusinessTransactionInputGenerated {

        #region AutoProperties

        #region Id
        /// <summary>
        /// Property for Id
        /// </summary>
        public long Id {
            // Primary key of the stored certificate to revoke, looked up before the remote call.
            get;
            set;
        }
        #endregion


        #region Reason
        /// <summary>
        /// Property for Reason
        /// </summary>
        public int Reason {
            // Passed unchanged to RevokeCertificateBySerialNumber; no range check is done here.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
