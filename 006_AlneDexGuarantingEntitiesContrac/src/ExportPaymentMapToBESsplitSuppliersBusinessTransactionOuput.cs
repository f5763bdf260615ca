/*
 * Concrete output type for the split-suppliers export; its only value is inherited from the
 * generated base.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  public class ExportPaymentMapToBESsplitSuppliersBusinessTransactionOuput : ExportPaymentMapToBESsplitSuppliersBusinessTransactionOuputGenerated {
    public ExportPaymentMapToBESsplitSuppliersBusinessTransactionOuput() {}
  }
}
