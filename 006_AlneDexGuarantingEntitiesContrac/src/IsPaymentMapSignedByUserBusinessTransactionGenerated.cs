/*
 * Generated base for the IsPaymentMapSignedByUser transaction: it names the transaction, sets up
 * event info in each constructor, exposes typed Input and Output properties, and reports credit
 * events. It declares no ExecuteInternal, so all execution logic comes from other members of this
 * class or from derived classes.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Querybuilder;


using Fenlalio.CommonLibrary.Ouput;
using Fenlalio.CommonLibrary.WorkFlows;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.I18N;
using Fenlalio.CommonLibrary.Security.Metadata;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;




namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	#region Generated base BT class

	/// <summary>
	///
	///This is a generated base class that contains generated code for the IsPaymentMapSignedByUser business transaction.
	///This class should not be edited in any way since the generator will override changes anyway.
	///.
	///
	/// </summary>
	/// 
	public abstract partial class IsPaymentMapSignedByUserBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "Guaranting.Contracts.IsPaymentMapSignedByUser" and marks it as not
		/// billable, so with this constructor the credit event is
		/// "Guaranting.Contracts.IsPaymentMapSignedByUserEvent".
		/// </summary>
		public IsPaymentMapSignedByUserBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Guaranting.Contracts.IsPaymentMapSignedByUser", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public IsPaymentMapSignedByUserBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		public IsPaymentMapSignedByUserBusinessTransactionInput Input { get; set; }
		public IsPaymentMapSignedByUserBusinessTransactionOuput Output { get; set; }


		protected override void CreditQueueManagement()
		{
			// The detail passed is CreditInfoDetail when it has visible text, otherwise the
			// transaction's UniqueId as a string, so every event carries some detail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}


	}
	#endregion


}
