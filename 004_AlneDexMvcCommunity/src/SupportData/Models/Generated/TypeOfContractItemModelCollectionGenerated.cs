/*
 * An abstract, serializable node type whose children are item models; it takes all its behaviour
 * from the generic NodeBase and adds only a protected parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Dynamic;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class TypeOfContractItemModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TypeOfContractItemModel>
    {
        protected TypeOfContractItemModelCollectionGenerated()
        {
		}
    }
}
