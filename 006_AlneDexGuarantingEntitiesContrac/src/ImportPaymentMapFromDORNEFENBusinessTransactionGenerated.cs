/*
 * Abstract base for the DORNEFEN import transaction. It fixes the default transaction name and a
 * non-billable flag, holds the typed Input and Output, and reports credit usage the same way as
 * the export bases. When events are raised, it issues an antecipation-available notification and a
 * payment-complete notification, each only if it reports that it needs processing, and then defers
 * to the base event handling.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions {
  using AlneDex.Guaranting.Entities.Contracts.BusinessTransactions.Events;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
  using Fenlalio.CommonLibrary.Interfaces;

  public abstract class ImportPaymentMapFromDORNEFENBusinessTransactionGenerated : BusinessTransaction {
    public ImportPaymentMapFromDORNEFENBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("Guaranting.Contracts.ImportPaymentMapFromDORNEFEN", applicationInfo, sessionInfo, processInfo, false) {
      this.SetEventInfo();
    }

    public ImportPaymentMapFromDORNEFENBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
      this.SetEventInfo();
    }

    public ImportPaymentMapFromDORNEFENBusinessTransactionInput Input {
      get;
      set;
    }

    public ImportPaymentMapFromDORNEFENBusinessTransactionOuput Output {
      get;
      set;
    }

    protected override void CreditQueueManagement() {
      // The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
      // whitespace.
      EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }

    /// <summary>
    /// The order is fixed: the antecipation-available notification, then payment-complete, then the
    /// base class's RaiseEvent. Each notification is built from this transaction's application,
    /// session and process info.
    /// </summary>
    protected override void RaiseEvent() {
      // The cast fails at runtime unless the concrete instance is
      // ImportPaymentMapFromDORNEFENBusinessTransaction.
      GuarantingAntecipationAvailableEventNotification guarantingAntecipationAvailableEvent = new GuarantingAntecipationAvailableEventNotification(this.ApplicationInfo, this.SessionInfo, this.ProcessInfo, (ImportPaymentMapFromDORNEFENBusinessTransaction)this);
      // NeedProcessEvent decides per notification, so either one, both or neither may be raised.
      if (guarantingAntecipationAvailableEvent.NeedProcessEvent()) {
        guarantingAntecipationAvailableEvent.RaiseEvent();
      }

      GuarantingPaymentCompleteEventNotification guarantingPaymentCompleteEvent = new GuarantingPaymentCompleteEventNotification(this.ApplicationInfo, this.SessionInfo, this.ProcessInfo, (ImportPaymentMapFromDORNEFENBusinessTransaction)this);
      if (guarantingPaymentCompleteEvent.NeedProcessEvent()) {
        guarantingPaymentCompleteEvent.RaiseEvent();
      }

      // The base handling runs last, after both notifications.
      base.RaiseEvent();
    }
  }
}
