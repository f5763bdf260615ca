/*
 * Abstract base for a collection of edit model value nodes, giving MVCModelValueNodeCollectionBase
 * both the node type and the model type and adding no members.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditPackEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CreditPackEditModelValueNode, CreditPackEditModel>
    {
    }
}
