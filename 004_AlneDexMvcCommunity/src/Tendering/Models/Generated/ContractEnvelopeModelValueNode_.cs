using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// ContractEnvelopeModel value node
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractEnvelopeModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Creates the node with no model. The constructor below starts it with a given envelope.
        /// </summary>
        public ContractEnvelopeModelValueNodeGenerated() : base()
        {
        }
        /// <summary>
        /// Parametrized constructor for ContractEnvelopeModelValueNode. Use it
        ///when you know, that you have some value. It will initialize itself with the inputted value.
        /// </summary>
        /// <param name="value">
        /// The value, this node will be initialized with
        /// </param>
        public ContractEnvelopeModelValueNodeGenerated(ContractEnvelopeModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeModel
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeModelCollectionGenerated : NodeBase<ContractEnvelopeModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModelCollectionGenerated class.
        /// </summary>
        protected ContractEnvelopeModelCollectionGenerated()
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeModel value node
    /// </summary>
    [System.Serializable]
    public abstract class ContractEnvelopeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractEnvelopeModelValueNode, ContractEnvelopeModel>
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModelValueNodeCollectionValueNodeGenerated class.
        /// </summary>
        protected ContractEnvelopeModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion
    }
}
