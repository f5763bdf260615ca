namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.ParameterTemplateModelValueNodeGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    [global::System.Serializable()]
    public class ParameterTemplateModelValueNode : Generated.ParameterTemplateModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node with no ParameterTemplateModel attached.
        /// </summary>
        public ParameterTemplateModelValueNode()
        {
        }
        
        /// <summary>
        /// Attaches the given model as this node's value through the generated base.
        /// </summary>
        public ParameterTemplateModelValueNode(AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel value) : 
                base(value)
        {
        }
    }
}
