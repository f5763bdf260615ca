namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.ParameterTemplateModelCollectionGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    [global::System.Serializable()]
    public class ParameterTemplateModelCollection : Generated.ParameterTemplateModelCollectionGenerated
    {
        /// <summary>
        /// Items are ParameterTemplateModel nodes handled by NodeBase; this type adds nothing to
        /// it.
        /// </summary>
        public ParameterTemplateModelCollection()
        {
        }
    }
}
