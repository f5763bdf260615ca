 /*
  * Generated abstract base for the result-set collection; it closes the generic NodeBase over
  * ContractIndexedSearchQueryQueryResultSetModel.
  */
 using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractIndexedSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<ContractIndexedSearchQueryQueryResultSetModel> 
    {
        #region Constructors

        /// <summary>
        /// Protected, so only a subclass such as the concrete collection can be instantiated.
        /// </summary>
        protected ContractIndexedSearchQueryQueryResultSetModelCollectionGenerated() : base() {}
        #endregion
    }
}
