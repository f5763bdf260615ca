/*
 * Concrete input type for the split-suppliers export; all of its data comes from the generated
 * base.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  public class ExportPaymentMapToBESsplitSuppliersBusinessTransactionInput : ExportPaymentMapToBESsplitSuppliersBusinessTransactionInputGenerated {
    public ExportPaymentMapToBESsplitSuppliersBusinessTransactionInput() {}
  }
}
