/*
 * A base validator for the query-parameters model whose OnValidate accepts every node. retVal
 * starts as true and is returned unchanged, so the node is never inspected and validation of this
 * model always passes.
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
    public abstract class SearchPublicOperationsQueryParametersModelValidatorGenerated : NodeValidator<SearchPublicOperationsQueryParametersModel>
    {
        protected override bool OnValidate(SearchPublicOperationsQueryParametersModel node)
        {
            Boolean retVal = true;

            return retVal;
        }
    }
}
