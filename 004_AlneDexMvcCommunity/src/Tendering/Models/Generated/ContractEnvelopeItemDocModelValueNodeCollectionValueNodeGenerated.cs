namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// Value node collection holder class for collection formed of <see cref="ContractEnvelopeItemDocModel" />
    /// </summary>
    /// <remarks>
    /// This class is auto-generated, do not modify ! <br/>
    /// Generated on 05/24/2018, 13:29
    /// </remarks>
    [System.SerializableAttribute()]
    public abstract class ContractEnvelopeItemDocModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ContractEnvelopeItemDocModelValueNode, ContractEnvelopeItemDocModel>
    {
        #region -== Constructor ==-
        /// <summary>
        /// The constructor is protected, so it is created only through
        /// ContractEnvelopeItemDocModelValueNodeCollectionValueNode, which binds the item type to
        /// ContractEnvelopeItemDocModelValueNode.
        /// </summary>
        protected ContractEnvelopeItemDocModelValueNodeCollectionValueNodeGenerated() : 
                base()
        {
        }
        #endregion
    }
}
