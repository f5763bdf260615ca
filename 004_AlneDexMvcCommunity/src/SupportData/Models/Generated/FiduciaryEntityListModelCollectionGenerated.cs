namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Class that contains a collection of FiduciaryEntityListModel
    /// </summary>
    [Serializable]
    public abstract class FiduciaryEntityListModelCollectionGenerated : NodeBase<FiduciaryEntityListModel>
    {
    }
}
