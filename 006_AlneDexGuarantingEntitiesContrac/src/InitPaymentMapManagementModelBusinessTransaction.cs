using System;
using System.Linq;


using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;

using AlneDex.Entities.Marketplace.Guaranting;

using AlneDex.Entities.Marketplace.References;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	/// <summary>
	/// Main class of business transaction InitPaymentMapManagementModel.
	/// Editing this code is safe, since it will not be changed by Domain generator.
	/// 
	/// </summary>
	public class InitPaymentMapManagementModelBusinessTransaction : InitPaymentMapManagementModelBusinessTransactionGenerated
	{
		public InitPaymentMapManagementModelBusinessTransaction(
									ApplicationInfo applicationInfo,
									SessionInfo sessionInfo,
									ProcessInfo processInfo) :
			base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		public InitPaymentMapManagementModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public InitPaymentMapManagementModelBusinessTransaction(
			string btName,
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo,
			bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		/// <summary>
		/// The generated search and folders run first, then the buyer's contract is attached. The
		/// fallback order is the active contract, then any contract owned by the company, then an
		/// empty default.
		/// </summary>
		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();

			//retrieve the active contract of the current buyer
			Output.BuyerGuarantingContract = BuyerGuarantingContract.Repository.
				GetActiveBuyerGuarantingContractByCompanyCode(CurrentContext.GetCompanyCode());

			//validate/control contract
			Output.IsBuyerGuarantingContractActive =
				GuarantingBalanceHelper.IsBuyerGuarantingContractActive(Output.BuyerGuarantingContract);


			//if the current buyer has no active contract, we look for any contract it owns
			if (Output.BuyerGuarantingContract == null)
			{
				StringListDataRecord companyCodes = new StringListDataRecord();
				companyCodes.Add(CurrentContext.GetCompanyCode());
				// This assumes a CompanyRef exists for the current company code. If none is found,
				// FirstOrDefault returns null and reading .Id throws.
				Int64 buyerRef = (CompanyRef.Repository.GetCompanyRefIdByCode(new GetCompanyRefIdByCodeQueryParameters
				{
					Codes = companyCodes
				}).FirstOrDefault()).Id;

				Output.BuyerGuarantingContract = BuyerGuarantingContract.Repository.GetByOwner(buyerRef).FirstOrDefault();
			}

			//otherwise we create a default one
			if (Output.BuyerGuarantingContract == null)
			{
				// The default contract carries an empty balance, so the screen can read Balance
				// without a null check. IsBuyerGuarantingContractActive was already computed from
				// the null contract before this default was set.
				Output.BuyerGuarantingContract = new BuyerGuarantingContract();
				Output.BuyerGuarantingContract.Balance = new GuarantingBalance();
			}
		}
		
    }
}
