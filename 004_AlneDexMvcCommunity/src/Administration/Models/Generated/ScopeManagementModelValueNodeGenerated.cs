#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    
    /// <summary>
    /// Value node class for ScopeManagementModel model type.
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ScopeManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
    {
        /// <summary>
        /// This creates a value node with no model attached.
        /// </summary>
        public ScopeManagementModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// This wraps an existing ScopeManagementModel; the base constructor receives the same
        /// instance.
        /// </summary>
        public ScopeManagementModelValueNodeGenerated(AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel value) : 
                base(value)
        {
        }
    }

}
#pragma warning restore 1591
