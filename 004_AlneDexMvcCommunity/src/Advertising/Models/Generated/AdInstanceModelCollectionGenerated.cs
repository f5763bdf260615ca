namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>Collection node for the AdInstanceModel node</summary>
    [Serializable]
    public abstract class AdInstanceModelCollectionGenerated : NodeBase<AdInstanceModel>
    {
        #region .ctor
        #endregion
    }
}
