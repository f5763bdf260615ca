/*
 * Abstract collection value-node base holding BaseLegalFrameworkListModelValueNode items over
 * BaseLegalFrameworkListModel values, adding only a protected constructor to
 * MVCEntityModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    #region BaseLegalFrameworkListModelValueNodeCollectionValueNodeGenerated

    [Serializable()]
    public abstract partial class BaseLegalFrameworkListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseLegalFrameworkListModelValueNode, BaseLegalFrameworkListModel>
    {
        protected BaseLegalFrameworkListModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
    #endregion

}
