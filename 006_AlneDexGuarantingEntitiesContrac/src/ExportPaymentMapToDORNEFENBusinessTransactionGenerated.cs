/*
 * Base of the single-map export transaction. With the three-argument constructor it fixes the name
 * "Guaranting.Contracts.ExportPaymentMapToDORNEFEN" and marks the transaction as not billable. It
 * exposes typed Input and Output properties. Its credit handling sends an event named Name plus
 * "Event". The detail sent is CreditInfoDetail, or UniqueId when that is blank or whitespace.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public abstract class ExportPaymentMapToDORNEFENBusinessTransactionGenerated : BusinessTransaction
	{
		public ExportPaymentMapToDORNEFENBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("Guaranting.Contracts.ExportPaymentMapToDORNEFEN", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ExportPaymentMapToDORNEFENBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		public ExportPaymentMapToDORNEFENBusinessTransactionInput Input { get; set; }
		public ExportPaymentMapToDORNEFENBusinessTransactionOuput Output { get; set; }
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
