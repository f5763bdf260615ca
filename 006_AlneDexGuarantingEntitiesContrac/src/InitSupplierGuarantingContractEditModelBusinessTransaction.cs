/*
 * Prepares the supplier guaranting contract edit screen. The base run loads a contract by Id when
 * one is given. In view mode with no Id, this class instead looks up the current company's own
 * contract. It then fills in the supplier, the financial entity and the target buyers of that
 * contract, or blank placeholders when there is no contract.
 */
using System.Linq;


using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	/// <summary>
	/// Main class of business transaction InitSupplierGuarantingContractEditModel.
	/// Editing this code is safe, since it will not be changed by Domain generator.
	/// 
	/// </summary>
	public class InitSupplierGuarantingContractEditModelBusinessTransaction : InitSupplierGuarantingContractEditModelBusinessTransactionGenerated
	{
		public InitSupplierGuarantingContractEditModelBusinessTransaction(
									ApplicationInfo applicationInfo,
									SessionInfo sessionInfo,
									ProcessInfo processInfo) :
			base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}

		public InitSupplierGuarantingContractEditModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}

		public InitSupplierGuarantingContractEditModelBusinessTransaction(
			string btName,
			ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo,
			bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
			// ViewMode must be true and Id absent; a null ViewMode, false, or any Id skips the
			// owner lookup, so with Id 5 the contract comes only from the base load.
			if (Input.ViewMode.HasValue && Input.ViewMode.Value && !Input.Id.HasValue)
			{
				var companyRef = CompanyRef.Repository.GetCompanyRefByCode(CurrentContext.GetCompanyCode());
				if (companyRef != null)
				{
					var currentSupplierGuarantingContract =
						SupplierGuarantingContract.Repository.GetByOwner(companyRef.Id, true);
					if (currentSupplierGuarantingContract != null)
					{
						Output.SupplierGuarantingContract = currentSupplierGuarantingContract.FirstOrDefault();
					}
				}
			}
			// No contract from either source, including an Id the repository did not resolve,
			// gives a new blank contract with audit fields and empty company refs; BuyerCompanies
			// stays null in this case.
			if (Output.SupplierGuarantingContract == null)
			{
				Output.SupplierGuarantingContract = new SupplierGuarantingContract();
				Output.SupplierGuarantingContract.AuditFields = new BaseEntityAuditFields();
				Output.Supplier = new CompanyRef();
				Output.FinancialEntity = new CompanyRef();
			}
			else
			{
				// Supplier and financial entity are looked up by the ids stored on the contract.
				Output.Supplier = CompanyRef.Repository.GetById(Output.SupplierGuarantingContract.OwnerId);
				Output.FinancialEntity = CompanyRef.Repository.GetById(Output.SupplierGuarantingContract.FinancialEntityId);
				if (Output.SupplierGuarantingContract.Conditions != null)
				{
					// Target buyers are collected in condition order, and a buyer named by two
					// conditions appears twice; with null Conditions, BuyerCompanies stays null.
					var buyerCompanies = new EntityList<CompanyRef>();
					foreach (GuarantingCondition condition in Output.SupplierGuarantingContract.Conditions)
					{
						buyerCompanies.Add(condition.TargetBuyer);
					}
					Output.BuyerCompanies = buyerCompanies;
				}
			}
			
		}
		
    }
}
