using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// ContractEnvelopeItemModel value node
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractEnvelopeItemModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Creates the node with no model. The constructor below starts it with a given item.
        /// </summary>
        public ContractEnvelopeItemModelValueNodeGenerated() : base()
        {
        }
        /// <summary>
        /// Parametrized constructor for ContractEnvelopeItemModelValueNode. Use it
        ///when you know, that you have some value. It will initialize itself with the inputted value.
        /// </summary>
        /// <param name="value">
        /// The value, this node will be initialized with
        /// </param>
        public ContractEnvelopeItemModelValueNodeGenerated(ContractEnvelopeItemModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeItemModel
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeItemModelCollectionGenerated : NodeBase<ContractEnvelopeItemModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModelCollectionGenerated class.
        /// </summary>
        protected ContractEnvelopeItemModelCollectionGenerated()
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeItemModel value node
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractEnvelopeItemModelValueNode, ContractEnvelopeItemModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModelValueNodeCollectionValueNodeGenerated class.
        /// </summary>
        protected ContractEnvelopeItemModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion
    }
}
