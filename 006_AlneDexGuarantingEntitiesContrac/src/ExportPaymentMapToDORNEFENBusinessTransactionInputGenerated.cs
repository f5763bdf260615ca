/*
 * Holds the payment map id, which is passed to CreateXMLfromPaymentMap to build the XML.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
  using Fenlalio.CommonLibrary.Interfaces;

  public class ExportPaymentMapToDORNEFENBusinessTransactionInputGenerated {
    public long PaymentMapId {
      get;
      set;
    }
  }
}
