/*
 * Abstract serializable validator base for the query result row model; it performs no field
 * checks, so every row passes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [System.Serializable]
    public abstract class CategorizationSystemByUniqueNameQueryResultSetModelValidatorGenerated :
        Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CategorizationSystemByUniqueNameQueryResultSetModel>
    {
        

        /// <summary>
        /// Always returns true, whatever the node's values.
        /// </summary>
        protected override bool OnValidate(CategorizationSystemByUniqueNameQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
}
