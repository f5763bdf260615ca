 /*
  * Generated abstract validator for result-set models; its OnValidate override declares no checks
  * and returns true for any node passed in.
  */
 using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractIndexedSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<ContractIndexedSearchQueryQueryResultSetModel>
    {
		#region Methods

        protected override bool OnValidate(ContractIndexedSearchQueryQueryResultSetModel node)
        {
            // Starts as true and is returned unchanged, so the node's values never affect the
            // outcome.
            bool result = true;

            return result;
        }
    #endregion

        #region Constructors

        protected ContractIndexedSearchQueryQueryResultSetModelValidatorGenerated()
        {
        }
        #endregion
    
    }
}
