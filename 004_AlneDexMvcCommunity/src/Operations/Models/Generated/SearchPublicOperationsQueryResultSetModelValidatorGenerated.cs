/*
 * A base validator for the result-set model whose OnValidate accepts every node. retVal is
 * initialised to true and returned unchanged, so no field is checked and validation always
 * succeeds.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class SearchPublicOperationsQueryResultSetModelValidatorGenerated : NodeValidator<SearchPublicOperationsQueryResultSetModel>
    {
        protected override bool OnValidate(SearchPublicOperationsQueryResultSetModel node)
        {
            Boolean retVal = true;

            return retVal;
        }
    }
}
