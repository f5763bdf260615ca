/*
 * Holds the only input of the get-all transaction, a nullable flag passed unchanged to the
 * repository.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Entities.EldeDex.Eldedex.Helpers;
using Fenlalio.CommonLibrary.DataBase;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Input Parameters
    /// </summary>
    public class FenlalioCertificateGetAllBusinessTransactionInputGenerated {

        #region AutoProperties

        #region GetAuditFields
        /// <summary>
        /// Property for GetAuditFields
        /// </summary>
        public bool? GetAuditFields {
            // Null stays distinct from false here, because the value is forwarded as bool?.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
