using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class FenlalioCertificateGetByIdBusinessTransactionOuput : FenlalioCertificateGetByIdBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public FenlalioCertificateGetByIdBusinessTransactionOuput() : base() { }
    }
}
