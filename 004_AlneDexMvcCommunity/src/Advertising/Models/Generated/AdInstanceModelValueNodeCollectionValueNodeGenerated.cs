namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>Collection node for the AdInstanceModel node</summary>
    [Serializable]
    public abstract class AdInstanceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdInstanceModelValueNode, AdInstanceModel>
    {
        #region .ctor
        #endregion
    }
}
