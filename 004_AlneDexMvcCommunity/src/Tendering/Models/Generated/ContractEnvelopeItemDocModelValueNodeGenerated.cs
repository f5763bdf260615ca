namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// Value node holder class for <see cref="ContractEnvelopeItemDocModel"/>
    /// </summary>
    /// <remarks>
    /// This class is auto-generated, do not modify ! <br/>
    /// Generated on ,05/24/2018,13:29:55
    /// </remarks>
    [System.SerializableAttribute()]
    public abstract class ContractEnvelopeItemDocModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ContractEnvelopeItemDocModel>
    {
        #region -== Constructor ==-
        /// <summary>
        /// The parameterless constructor leaves the held model as the base class sets it.
        /// </summary>
        public ContractEnvelopeItemDocModelValueNodeGenerated() : 
                base()
        {
        }

        /// <summary>
        /// The given model is handed to the base class unchanged to become the held value.
        /// </summary>
        public ContractEnvelopeItemDocModelValueNodeGenerated(ContractEnvelopeItemDocModel value) : 
                base(value)
        {
        }
        #endregion
    }
}
