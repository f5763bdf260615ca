/*
 * Wraps any ISupportDataItemModel in a value node and defines a matching collection type. The node
 * has no parameterless constructor, so each one is created from an item.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ISupportDataItemModelValueNode : MVCModelValueNodeBase<ISupportDataItemModel>
    {
        public ISupportDataItemModelValueNode(ISupportDataItemModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ISupportDataItemModelValueNodeCollection :
        MVCModelValueNodeCollectionBase<ISupportDataItemModelValueNode, ISupportDataItemModel>
    {
        #region Constructors



        #endregion Constructors
    }
}
