/*
 * An abstract base for a value node that holds a collection of item value nodes; all collection
 * behaviour comes from the generic base typed to those nodes and their models.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Dynamic;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class TypeOfContractItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TypeOfContractItemModelValueNode, TypeOfContractItemModel>
    {
        protected TypeOfContractItemModelValueNodeCollectionValueNodeGenerated() : base()
        {
		}
    }
}
