/*
 * Collection of creation-type value nodes. The base is typed on the node class and on the nullable
 * enum each node holds, so an item may carry no value.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CreationTypeInterestValueNodeCollection : PrimitiveValueNodeCollectionBase<CreationTypeInterestValueNode, CreationTypeInterestDataContract?>
    {
        public CreationTypeInterestValueNodeCollection() : base()
        {
        }
    }
}
