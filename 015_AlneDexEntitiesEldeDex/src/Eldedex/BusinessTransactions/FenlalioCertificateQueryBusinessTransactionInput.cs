using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Entities.EldeDex.Eldedex.Helpers;
using Fenlalio.CommonLibrary.DataBase;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Parameters
    /// </summary>
    public class FenlalioCertificateQueryBusinessTransactionInput : FenlalioCertificateQueryBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public FenlalioCertificateQueryBusinessTransactionInput() { }
    }
}
