/*
 * DocId carries the DocumentID returned by the temp-document child transaction.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

  public class ExportPaymentMapToDORNEFENBusinessTransactionOuputGenerated : BusinessTransactionOutput {
    public long DocId {
      get;
      set;
    }
  }
}
