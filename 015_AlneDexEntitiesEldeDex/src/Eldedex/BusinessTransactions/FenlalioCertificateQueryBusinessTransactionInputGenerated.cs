/*
 * Wraps the search parameters object, which is the only input of the certificate query
 * transaction.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Entities.EldeDex.Eldedex.Helpers;
using Fenlalio.CommonLibrary.DataBase;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions {
    /// <summary>
    /// Business Transaction Input Parameters
    /// </summary>
    public class FenlalioCertificateQueryBusinessTransactionInputGenerated {

        #region AutoProperties

        #region QueryParameters
        /// <summary>
        /// Property for QueryParameters
        /// </summary>
        public FenlalioCertificateQueryQueryParameters QueryParameters {
            // Stays null unless the caller sets it, and the transaction forwards it without any
            // check.
            get;
            set;
        }
        #endregion

        #endregion


    }
}
