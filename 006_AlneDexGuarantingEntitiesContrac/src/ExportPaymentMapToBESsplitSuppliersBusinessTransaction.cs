/*
 * Loads the payment map whose id the input names and exports its documents split by supplier
 * through ExportToDORNEFENHelper. It then zips whatever file list resulted under a UTC timestamped
 * name, stores the zip, and returns the helper's string as FileURIParameters. Each constructor
 * calls SetEventInfo once the base constructor has run.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using System;
  using System.Collections.Generic;
  using AlneDex.Entities.Marketplace.Guaranting;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.Entities;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

  public class ExportPaymentMapToBESsplitSuppliersBusinessTransaction : ExportPaymentMapToBESsplitSuppliersBusinessTransactionGenerated {
    public ExportPaymentMapToBESsplitSuppliersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) {
      this.SetEventInfo();
    }

    /// <summary>
    /// Runs under the parent's application, session and process info, and takes the generated
    /// base's default transaction name and non-billable flag.
    /// </summary>
    public ExportPaymentMapToBESsplitSuppliersBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
      this.SetEventInfo();
    }

    public ExportPaymentMapToBESsplitSuppliersBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
      this.SetEventInfo();
    }

    protected override void ExecuteInternal() {
      List<KeyValuePair<string, string>> filesInfo = new List<KeyValuePair<string, string>>();

      var pendingPayment = PaymentMap.Repository.GetById(this.Input.PaymentMapId);
      // The conditions short-circuit left to right, so Count is read only when Documents is not
      // null. A map in any other state, or one with no documents, leaves filesInfo empty, and an
      // empty list is still zipped and stored below.
      if (pendingPayment.Documents != null && pendingPayment.Documents.Count > 0 && pendingPayment.State == PaymentMapStateEnum.Pending) {
        filesInfo = ExportToDORNEFENHelper.ExportPaymentMapToBESsplitSuppliers(pendingPayment, BusinessTransaction.CurrentContext.GetUserCode());
      }

      // Timestamped in UTC to the second, e.g. AlneDexGuaranting_2024-03-05_141509.zip, so two
      // exports within one second share a name.
      string fileName = string.Format("AlneDexGuaranting_{0:yyyy-MM-dd_HHmmss}.zip", DateTime.UtcNow);

      // Output is assigned only after the export step, so an exception from the helper leaves
      // Output as it was.
      this.Output = new ExportPaymentMapToBESsplitSuppliersBusinessTransactionOuput();
      this.Output.FileURIParameters = ExportToDORNEFENHelper.ZipAndStoreFiles(filesInfo, fileName, BusinessTransaction.CurrentContext.GetUserCode(), BusinessTransaction.CurrentContext.GetCompanyCode());
    }
  }
}
