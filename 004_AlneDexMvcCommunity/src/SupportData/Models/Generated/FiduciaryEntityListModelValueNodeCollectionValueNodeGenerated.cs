namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Node that contains a collection of FiduciaryEntityListModel
    /// </summary>
    [Serializable]
    public abstract class FiduciaryEntityListModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<FiduciaryEntityListModelValueNode, FiduciaryEntityListModel>
    {
    }
}
