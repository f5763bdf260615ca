 using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{	
	/// <summary>
    /// Holds the values returned by the query.
	/// </summary>
    [Serializable]
    public class ContractIndexedSearchQueryQueryResultSetModel : ContractIndexedSearchQueryQueryResultSetModelGenerated
    {
		#region Constructors

		/// <summary>
		/// All setup happens in the base constructor, which creates the value nodes and the
		/// validator.
		/// </summary>
		public ContractIndexedSearchQueryQueryResultSetModel()
		{
        }
		#endregion
	}
}
