#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    
    /// <summary>
    /// Value node class for SignatureConfigurationSearchQueryParametersModel model type.
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class SignatureConfigurationSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModel>
    {
        /// <summary>
        /// This creates a value node with no filter model attached.
        /// </summary>
        public SignatureConfigurationSearchQueryParametersModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// This wraps an existing SignatureConfigurationSearchQueryParametersModel through
        /// MVCModelValueNodeBase.
        /// </summary>
        public SignatureConfigurationSearchQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModel value) : 
                base(value)
        {
        }
    }

}
#pragma warning restore 1591
