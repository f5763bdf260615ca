/*
 * Abstract base shared by the split-suppliers export. It fixes the default transaction name and a
 * non-billable flag, holds the typed Input and Output that ExecuteInternal reads and fills, and
 * reports credit usage under the transaction's name.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
  using Fenlalio.CommonLibrary.Interfaces;

  public abstract class ExportPaymentMapToBESsplitSuppliersBusinessTransactionGenerated : BusinessTransaction {
    public ExportPaymentMapToBESsplitSuppliersBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("Guaranting.Contracts.ExportPaymentMapToBESsplitSuppliers", applicationInfo, sessionInfo, processInfo, false) {
      this.SetEventInfo();
    }

    public ExportPaymentMapToBESsplitSuppliersBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
      this.SetEventInfo();
    }

    public ExportPaymentMapToBESsplitSuppliersBusinessTransactionInput Input {
      get;
      set;
    }

    public ExportPaymentMapToBESsplitSuppliersBusinessTransactionOuput Output {
      get;
      set;
    }

    protected override void CreditQueueManagement() {
      // The event is named this.Name plus "Event". The detail is CreditInfoDetail when it has
      // non-whitespace text; otherwise it is UniqueId, so null, "" and "  " all fall back to the
      // id.
      EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }
}
