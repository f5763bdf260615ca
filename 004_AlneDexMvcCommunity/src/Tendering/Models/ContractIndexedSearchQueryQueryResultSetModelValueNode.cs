 /*
  * Concrete value node that wraps one result-set model; both constructors only forward to the
  * generated base and add nothing.
  */
 using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{	
	/// <summary>
    /// Holds the values returned by the query.
	/// </summary>
    [Serializable]
    public class ContractIndexedSearchQueryQueryResultSetModelValueNode : ContractIndexedSearchQueryQueryResultSetModelValueNodeGenerated
    {
        #region Constructors
        
        public ContractIndexedSearchQueryQueryResultSetModelValueNode() : base()
		{}
		/// <summary>
		/// Forwards the given model unchanged to the generated base constructor, so any handling of
		/// it happens there.
		/// </summary>
		public ContractIndexedSearchQueryQueryResultSetModelValueNode(ContractIndexedSearchQueryQueryResultSetModel value) : base(value) 
		{}
		#endregion
	}
}
