namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.ParameterTemplateModelValueNodeCollectionValueNodeGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    [global::System.Serializable()]
    public class ParameterTemplateModelValueNodeCollectionValueNode : Generated.ParameterTemplateModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Holds ParameterTemplateModelValueNode items, each wrapping one ParameterTemplateModel.
        /// </summary>
        public ParameterTemplateModelValueNodeCollectionValueNode()
        {
        }
    }
}
