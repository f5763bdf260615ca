#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    
    /// <summary>
    /// Value node class for SignatureConfigurationModel model type.
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SignatureConfigurationModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationModel>
    {
        /// <summary>
        /// This creates a value node with no entity attached.
        /// </summary>
        public SignatureConfigurationModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// This wraps an existing SignatureConfigurationModel through MVCEntityModelValueNodeBase.
        /// </summary>
        public SignatureConfigurationModelValueNodeGenerated(AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationModel value) : 
                base(value)
        {
        }
    }

}
#pragma warning restore 1591
