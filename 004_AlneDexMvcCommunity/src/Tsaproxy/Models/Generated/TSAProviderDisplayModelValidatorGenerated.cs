namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    ///     You will typically inherit from this class to declare a validator for a particular model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable]
    public abstract class TSAProviderDisplayModelValidatorGenerated
        : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<TSAProviderDisplayModel>
    {
        /// <summary>
        /// <para>
        ///     You will typically inherit from this class to declare a validator for a particular model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        /// </para>
        /// <para>
        ///     Performs validation on the node. All business rules and data annotation specific code should be specified from theis method.
        /// </para>
        /// </summary>
        /// <param name="node">
        /// The node which will be validated.
        /// </param>
        /// <returns>
        /// Returns the validation status.
        /// </returns>
        protected override bool OnValidate(Models.TSAProviderDisplayModel node)
        {
            // No rules are checked yet, so every display model passes validation whatever its
            // content.
            bool isValid = true;

            // Business rules added here should clear isValid rather than return early, so each
            // rule still runs.
            return isValid;
        }
    }
}
