using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{

	/// <summary>
	/// Generated variant of Output for Business transaction InitSupplierGuarantingContractEditModel.
	/// This class has been regenerated and must be open for changes.
	/// </summary>
    public partial class InitSupplierGuarantingContractEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public AlneDex.Entities.Marketplace.Guaranting.SupplierGuarantingContract SupplierGuarantingContract { get; set; }
		
		public AlneDex.Entities.Marketplace.References.CompanyRef Supplier { get; set; }

		public AlneDex.Entities.Marketplace.References.CompanyRef FinancialEntity { get; set; }

		/// <summary>
		/// This is null when the contract has no Conditions or when a new empty contract is
		/// returned.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Entities.Marketplace.References.CompanyRef> BuyerCompanies { get; set; }
		
		
    }


}
