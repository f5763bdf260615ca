namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Wrapper class around <see cref="Generated.ParameterTemplateModelValidatorGenerated"/>.
    /// This classes is generated only on the first generation.
    /// </summary>
    [global::System.Serializable()]
    public class ParameterTemplateModelValidator : Generated.ParameterTemplateModelValidatorGenerated
    {
        /// <summary>
        /// The rules live in the generated base; the model constructor creates one of these per
        /// instance.
        /// </summary>
        public ParameterTemplateModelValidator()
        {
        }
    }
}
