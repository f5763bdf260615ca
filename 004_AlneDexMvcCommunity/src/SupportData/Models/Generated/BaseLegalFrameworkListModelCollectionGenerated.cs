/*
 * Abstract tree-node base whose children are BaseLegalFrameworkListModel instances, adding only a
 * protected parameterless constructor to NodeBase.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    #region BaseLegalFrameworkListModelCollectionGenerated

    [Serializable()]
    public abstract partial class BaseLegalFrameworkListModelCollectionGenerated : NodeBase<BaseLegalFrameworkListModel>
    {
        protected BaseLegalFrameworkListModelCollectionGenerated()
        {
        }
    }
    #endregion

}
