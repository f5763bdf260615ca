using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Entities.EldeDex.Eldedex.Helpers;
using Fenlalio.CommonLibrary.DataBase;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Input Parameters
    /// </summary>
    public class FenlalioCertificateGetByIdBusinessTransactionInputGenerated {

        #region AutoProperties

        #region Id
        /// <summary>
        /// Property for Id
        /// </summary>
        public long Id {
            // Primary key of the certificate to fetch.
            get;
            set;
        }
        #endregion

        #region GetAuditFields
        /// <summary>
        /// Property for GetAuditFields
        /// </summary>
        public bool? GetAuditFields {
            // Nullable; the value is forwarded unchanged to the repository together with Id.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
