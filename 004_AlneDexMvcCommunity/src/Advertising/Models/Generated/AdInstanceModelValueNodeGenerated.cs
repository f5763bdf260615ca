namespace AlneDex.Mvc.Community.Advertising.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using StarterSTSLib;
    
    /// <summary>Entry point node for the AdInstanceModel node</summary>
    [Serializable]
    public abstract class AdInstanceModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AdInstanceModel>
    {
        
        #region .ctor
        /// <summary>Constructs a new instance of the AdInstanceModelValueNode class</summary>
        public AdInstanceModelValueNodeGenerated() : base() { }
        /// <summary>Constructs a new instance of the AdInstanceModelValueNode class</summary>
        /// <param name="value">The default value for the AdInstanceModelValueNode node</param>
        public AdInstanceModelValueNodeGenerated(AdInstanceModel value) : base(value) { }
        #endregion
        
    }
}
