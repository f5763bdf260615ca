/*
 * Concrete input type for the DORNEFEN export; its data comes from the generated base.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  public class ExportPaymentMapToDORNEFENBusinessTransactionInput : ExportPaymentMapToDORNEFENBusinessTransactionInputGenerated {
    public ExportPaymentMapToDORNEFENBusinessTransactionInput() {}
  }
}
