using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class FenlalioCertificateGetAllBusinessTransactionOuput : FenlalioCertificateGetAllBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public FenlalioCertificateGetAllBusinessTransactionOuput() : base() { }
    }
}
