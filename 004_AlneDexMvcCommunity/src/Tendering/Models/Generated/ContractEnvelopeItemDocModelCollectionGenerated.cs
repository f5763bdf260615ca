namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Query;

    /// <summary>
    /// Node collection class of <see cref="ContractEnvelopeItemDocModel" />
    /// </summary>
    /// <remarks>
    /// This class is auto-generated, do not modify ! <br/>
    /// Generated on ,05/24/2018,13:29:55
    /// </remarks>
    [System.SerializableAttribute()]
    public abstract class ContractEnvelopeItemDocModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractEnvelopeItemDocModel>
    {
        #region -== Constructor ==-
        /// <summary>
        /// The constructor is protected, so the collection is created only through
        /// ContractEnvelopeItemDocModelCollection.
        /// </summary>
        protected ContractEnvelopeItemDocModelCollectionGenerated() : 
                base()
        {
        }
        #endregion
    }
}
