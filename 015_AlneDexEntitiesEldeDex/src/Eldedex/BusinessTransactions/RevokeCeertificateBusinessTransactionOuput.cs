using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Parameters
    /// </summary>
    public class RevokeCeertificateBusinessTransactionOuput : RevokeCeertificateBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public RevokeCeertificateBusinessTransactionOuput() : base() { }
    }
}
