/*
 * Holds the one input value: the id that ExecuteInternal passes to PaymentMap.Repository.GetById
 * to load the map.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
  using Fenlalio.CommonLibrary.Interfaces;

  public class ExportPaymentMapToBESsplitSuppliersBusinessTransactionInputGenerated {
    public long PaymentMapId {
      get;
      set;
    }
  }
}
