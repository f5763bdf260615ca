namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Parameters
    /// </summary>
    public class RevokeCeertificateBusinessTransactionInput : RevokeCeertificateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public RevokeCeertificateBusinessTransactionInput() { }
    }
}
