namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.ParameterTemplateModelGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    [global::System.Serializable()]
    public class ParameterTemplateModel : Generated.ParameterTemplateModelGenerated
    {
        /// <summary>
        /// Construction is done entirely by the generated base, which builds the child nodes and
        /// the validator.
        /// </summary>
        public ParameterTemplateModel()
        {
        }
    }
}
