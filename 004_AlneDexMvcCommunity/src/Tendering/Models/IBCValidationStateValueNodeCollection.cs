/*
 * Collection node of IBCValidationStateValueNode items whose values are nullable
 * IBCValidationStateDataContract. It declares no members beyond PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public class IBCValidationStateValueNodeCollection : PrimitiveValueNodeCollectionBase<IBCValidationStateValueNode, IBCValidationStateDataContract?>
    {
    }
}
