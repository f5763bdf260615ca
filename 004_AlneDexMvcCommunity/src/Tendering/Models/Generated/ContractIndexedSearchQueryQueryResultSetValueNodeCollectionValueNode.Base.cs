 /*
  * Generated abstract base that closes MVCModelValueNodeCollectionBase over the result-set value
  * node and model types; it adds no behaviour.
  */
 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated  : MVCModelValueNodeCollectionBase<ContractIndexedSearchQueryQueryResultSetModelValueNode, ContractIndexedSearchQueryQueryResultSetModel>
	{
		#region Constructors

        /// <summary>
        /// Protected and empty; the generic base's parameterless constructor runs implicitly before
        /// it.
        /// </summary>
        protected ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {            
        }		

		#endregion
	}
}
