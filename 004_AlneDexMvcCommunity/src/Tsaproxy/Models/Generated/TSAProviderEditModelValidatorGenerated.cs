namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    ///     You will typically inherit from this class to declare a validator for a particular model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable]
    public abstract class TSAProviderEditModelValidatorGenerated
        : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<TSAProviderEditModel>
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
        protected override bool OnValidate(Models.TSAProviderEditModel node)
        {
            // No rules are checked yet, so every edit model passes, even one whose required fields
            // are empty.
            bool isValid = true;

            // Validation currently always succeeds; required marks set in
            // FillRequiredModelAttributes are not enforced here.
            return isValid;
        }
    }
}
