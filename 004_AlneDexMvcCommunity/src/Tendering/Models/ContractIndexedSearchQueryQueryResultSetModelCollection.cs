 /*
  * Concrete collection type for contract search result-set models; it adds no members, so all
  * behaviour comes from its generated base.
  */
 using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable] 
    public class ContractIndexedSearchQueryQueryResultSetModelCollection : ContractIndexedSearchQueryQueryResultSetModelCollectionGenerated 
	{
        #region Constructors
        
        public ContractIndexedSearchQueryQueryResultSetModelCollection() {}
		#endregion
	}
}
