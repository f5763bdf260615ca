namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	/// <summary>
	/// Generated variant of Input for Business transaction InitSupplierGuarantingContractEditModel.
	/// This class has been regenerated and must be open for changes.
	/// </summary>
    public partial class InitSupplierGuarantingContractEditModelBusinessTransactionInputGenerated
    {
		/// <summary>
		/// When set, the contract is loaded directly, and ViewMode's own lookup is skipped.
		/// </summary>
		public long? Id { get; set; }
	
		/// <summary>
		/// This only takes effect when it is true and Id is absent. Null counts as false.
		/// </summary>
		public bool? ViewMode { get; set; }

		/// <summary>
		/// Name of the current IG screen
		/// </summary>
		public string ControllerInitActionName { get; set; }
    }
}
