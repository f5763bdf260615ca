 /*
  * Generated abstract base that wraps a single result-set model in MVCModelValueNodeBase; it only
  * defines two constructors that forward to that base.
  */
 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
    /// Holds the values returned by the query.
	/// </summary>
    [Serializable]
    public abstract class ContractIndexedSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractIndexedSearchQueryQueryResultSetModel>
    {
		#region Constructors

		public ContractIndexedSearchQueryQueryResultSetModelValueNodeGenerated(): base() 
		{ }
		/// <summary>
		/// Hands the model to the generic base unchanged.
		/// </summary>
		public ContractIndexedSearchQueryQueryResultSetModelValueNodeGenerated(ContractIndexedSearchQueryQueryResultSetModel value): base(value) 
		{ }
		#endregion
	}
}
