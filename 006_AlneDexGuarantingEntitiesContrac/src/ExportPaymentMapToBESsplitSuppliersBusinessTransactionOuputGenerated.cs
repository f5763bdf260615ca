/*
 * FileURIParameters holds the string that ZipAndStoreFiles returns for the stored zip.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

  public class ExportPaymentMapToBESsplitSuppliersBusinessTransactionOuputGenerated : BusinessTransactionOutput {
    public string FileURIParameters {
      get;
      set;
    }
  }
}
