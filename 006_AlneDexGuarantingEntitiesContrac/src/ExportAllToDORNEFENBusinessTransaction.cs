/*
 * Exports payment maps in bulk. It reads every payment map, keeps those in the Available state
 * with at least one document, and passes each one with the current user code to
 * ExportToDORNEFENHelper. The key/value pairs the helper returns are collected, and only their
 * count is reported, as NumberOfFiles.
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
using System.Collections.Generic;
using AlneDex.Entities.Marketplace.Guaranting;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class ExportAllToDORNEFENBusinessTransaction : ExportAllToDORNEFENBusinessTransactionGenerated
	{
		public ExportAllToDORNEFENBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public ExportAllToDORNEFENBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public ExportAllToDORNEFENBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		protected override void ExecuteInternal()
		{
			List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
			EntityList<AlneDex.Entities.Marketplace.Guaranting.PaymentMap> maps = PaymentMap.Repository.GetAll();
			// If there are no maps, or the repository returns null, nothing is exported and
			// NumberOfFiles is 0.
			if (maps != null && maps.Count > 0)
			{
				foreach (PaymentMap map in maps)
				{
					// A map in another state, or with null or empty Documents, is skipped.
					if (map.Documents != null && map.Documents.Count > 0 && map.State == PaymentMapStateEnum.Available)
					{
						// The count is the number of returned pairs, not the number of maps.
						// Example: two eligible maps that return 3 and 2 pairs give NumberOfFiles
						// 5.
						List<KeyValuePair<string, string>> res = ExportToDORNEFENHelper.ExportPaymentMapToBESsplitSuppliers(map, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetUserCode());
						list.AddRange(res);
					}
				}
			}
			// DocId is left unset here.
			Output = new ExportAllToDORNEFENBusinessTransactionOuput();
			Output.NumberOfFiles = list.Count;
		}
	}
}
