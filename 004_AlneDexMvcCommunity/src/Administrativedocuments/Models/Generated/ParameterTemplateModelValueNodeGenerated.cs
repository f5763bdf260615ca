/*
 * Wraps a single ParameterTemplateModel as a value node, with all behaviour coming from
 * MVCEntityModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// The generated backbone of the ParameterTemplateModelValueNode class.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ParameterTemplateModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel>
    {
        /// <summary>
        /// Leaves the wrapped model at whatever the base default is.
        /// </summary>
        public ParameterTemplateModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model straight to the base constructor.
        /// </summary>
        public ParameterTemplateModelValueNodeGenerated(AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel value) : 
                base(value)
        {
        }
    }
}
