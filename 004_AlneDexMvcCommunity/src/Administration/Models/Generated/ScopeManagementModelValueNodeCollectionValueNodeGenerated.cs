#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    
    /// <summary>
    /// Value node class for collection of ScopeManagementModel objects
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ScopeManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModelValueNode, AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
    {
        
    }
}
#pragma warning restore 1591
