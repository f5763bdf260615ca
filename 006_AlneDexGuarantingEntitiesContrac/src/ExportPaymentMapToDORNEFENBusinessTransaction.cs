/*
 * Exports a single payment map, chosen by Input.PaymentMapId. The work is delegated to
 * ExportToDORNEFENHelper together with the current context's user code. The value the helper
 * returns becomes Output.DocId.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Templating;
using MSCollections = System.Collections;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class ExportPaymentMapToDORNEFENBusinessTransaction : ExportPaymentMapToDORNEFENBusinessTransactionGenerated
	{
		public ExportPaymentMapToDORNEFENBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public ExportPaymentMapToDORNEFENBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public ExportPaymentMapToDORNEFENBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		protected override void ExecuteInternal()
		{
			Output = new ExportPaymentMapToDORNEFENBusinessTransactionOuput();
			// Output is created first, so it exists even if the helper call throws. Input must be
			// set before execution, because its PaymentMapId is read here.
			Output.DocId = ExportToDORNEFENHelper.ExportPaymentMapToDORNEFEN(Input.PaymentMapId, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode());
		}
	}
}
