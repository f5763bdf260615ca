using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class FenlalioCertificateQueryBusinessTransactionOuput : FenlalioCertificateQueryBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public FenlalioCertificateQueryBusinessTransactionOuput() : base() { }
    }
}
