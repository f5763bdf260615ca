namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System;
    using AlneDex.Mvc.Community.Advertising.Models.Generated;
    using AlneDex.Services.Community.Contracts.Advertising;
    
    /// <summary>Collection node for the AdInstanceModel node</summary>
    [Serializable]
    public class AdInstanceModelValueNodeCollectionValueNode : AdInstanceModelValueNodeCollectionValueNodeGenerated
    {
        #region .ctor
        #endregion
    }
}
