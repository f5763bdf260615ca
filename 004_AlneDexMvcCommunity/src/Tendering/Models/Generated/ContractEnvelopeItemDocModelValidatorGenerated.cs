namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// Represents node validator of <see cref="ContractEnvelopeItemDocModel" />
    /// </summary>
    /// <remarks>
    /// This class is auto-generated, do not modify ! <br/>
    /// Generated on ,05/24/2018,13:29:54
    /// </remarks>
    [System.SerializableAttribute()]
    public abstract class ContractEnvelopeItemDocModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContractEnvelopeItemDocModel>
    {
        #region -== Constructor ==-
        /// <summary>
        /// The constructor is protected, so instances come only through a subclass such as
        /// ContractEnvelopeItemDocModelValidator.
        /// </summary>
        protected ContractEnvelopeItemDocModelValidatorGenerated() : 
                base()
        {
        }
        #endregion
        
        #region -== OnValidate ==-
        /// <summary>
        /// returns a message if an condition is not satisfied
        /// </summary>
        protected override bool OnValidate(ContractEnvelopeItemDocModel node)
        {
            // No condition is checked, so every model passes validation; checks added here should
            // clear this flag when they fail.
            bool validationPassed = true;
            return validationPassed;
        }
        #endregion
    }
}
