/*
 * Wraps an AdInstanceModel as a value node; both constructors hand straight to the generated base,
 * the second giving the model as the starting value.
 */
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System;
    using AlneDex.Mvc.Community.Advertising.Models.Generated;
    using AlneDex.Services.Community.Contracts.Advertising;
    
    [Serializable]
    public class AdInstanceModelValueNode : AdInstanceModelValueNodeGenerated
    {
        #region .ctor
        public AdInstanceModelValueNode() : base() { }
        
        public AdInstanceModelValueNode(AdInstanceModel value) : base(value) { }
        #endregion
    }
}
