/*
 * Concrete output type for the DORNEFEN export; its value is inherited.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  public class ExportPaymentMapToDORNEFENBusinessTransactionOuput : ExportPaymentMapToDORNEFENBusinessTransactionOuputGenerated {
    public ExportPaymentMapToDORNEFENBusinessTransactionOuput() {}
  }
}
