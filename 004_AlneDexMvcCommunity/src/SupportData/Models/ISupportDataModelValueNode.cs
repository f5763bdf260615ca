/*
 * Wraps any ISupportDataModel in a value node and defines a matching collection type. The node has
 * no parameterless constructor, so each one is created from a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ISupportDataModelValueNode : MVCModelValueNodeBase<ISupportDataModel>
    {
        public ISupportDataModelValueNode(ISupportDataModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ISupportDataModelValueNodeCollection :
        MVCModelValueNodeCollectionBase<ISupportDataModelValueNode, ISupportDataModel>
    {
        #region Constructors



        #endregion Constructors
    }
}
