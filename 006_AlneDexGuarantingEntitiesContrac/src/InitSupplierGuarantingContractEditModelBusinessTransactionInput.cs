using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Entities.Marketplace.Guaranting;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	/// <summary>
	///
	/// This class is a manual extension to the Generated constructors perspective from Document.
	/// It will not be override by the generator.
	///
	/// </summary>
	public partial class InitSupplierGuarantingContractEditModelBusinessTransactionInput : InitSupplierGuarantingContractEditModelBusinessTransactionInputGenerated
	{

		/// <summary>
		/// The constructor adds nothing. All members come from the generated part.
		/// </summary>
		public InitSupplierGuarantingContractEditModelBusinessTransactionInput()
			: base()
		{}
	}
}
