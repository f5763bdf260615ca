 /*
  * Concrete collection node that holds value nodes of result-set models; it adds no members beyond
  * its generated base.
  */
 using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
    public class ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNode : ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
        #region Constructors
        
        public ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNode() {}
		#endregion
	}
}
