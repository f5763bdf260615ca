/*
 * Supplies concrete, instantiable classes over two generated bases for the marketplace variant of
 * the result set: a collection of value nodes and a validator.
 */
using System;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace AlneDex.Mvc.Community.Operations.Models
{
    [Serializable]
    public class GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }


    /// <summary>
    /// Adds no rules of its own, so validation comes entirely from the generated base.
    /// </summary>
    [Serializable]
    public class GetPublicOperationByCodeInMarketplaceQueryResultSetModelValidator: AlneDex.Mvc.Community.Operations.Models.Generated.GetPublicOperationByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
    }
}
