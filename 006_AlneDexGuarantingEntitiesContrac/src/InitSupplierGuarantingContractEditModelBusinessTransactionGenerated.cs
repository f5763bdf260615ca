/*
 * Generated base for the supplier guaranting contract edit transaction: constructors that name it
 * and set up event info, the typed Input and Output, a first data load, and a credit hook. Its
 * ExecuteInternal only builds Output and loads a contract by Id, and the derived class builds on
 * that result.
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
	///This is a generated base class that contains generated code for the InitSupplierGuarantingContractEditModel business transaction.
	///This class should not be edited in any way since the generator will override changes anyway.
	///.
	///
	/// </summary>
	/// 
	public abstract partial class InitSupplierGuarantingContractEditModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "Guaranting.Contracts.InitSupplierGuarantingContractEditModel" and
		/// marks it as not billable.
		/// </summary>
		public InitSupplierGuarantingContractEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Guaranting.Contracts.InitSupplierGuarantingContractEditModel", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public InitSupplierGuarantingContractEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		public InitSupplierGuarantingContractEditModelBusinessTransactionInput Input { get; set; }
		public InitSupplierGuarantingContractEditModelBusinessTransactionOuput Output { get; set; }


		protected override void ExecuteInternal()
		{
			Output = new InitSupplierGuarantingContractEditModelBusinessTransactionOuput();
			// With no Id, SupplierGuarantingContract stays null here, which the derived class
			// takes as the cue to try view mode or build a blank contract.
			if (Input.Id != null)
			{
				Output.SupplierGuarantingContract = SupplierGuarantingContract.Repository.GetById((long)Input.Id, true);
			}


		}

		protected override void CreditQueueManagement()
		{
			// Records a credit event named after the transaction plus "Event", with
			// CreditInfoDetail as the detail, or the UniqueId text when that detail is blank or
			// whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}


	}
	#endregion


}
