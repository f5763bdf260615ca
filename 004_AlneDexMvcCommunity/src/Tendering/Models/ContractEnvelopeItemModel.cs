using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Attributes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ContractEnvelopeItemModel
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeItemModel: ContractEnvelopeItemModelGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModel class.
        /// </summary>
        public ContractEnvelopeItemModel() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// ContractEnvelopeItemModel value node
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeItemModelValueNode: ContractEnvelopeItemModelValueNodeGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModelValueNode class.
        /// </summary>
		public ContractEnvelopeItemModelValueNode() : base()
        {
        }
        /// <summary>
        /// Parametrized constructor for ContractEnvelopeItemModelValueNode. Use it
        /// when you know, that you have some value. It will initialize itself with the inputted value.
        /// </summary>
        /// <param name="value">
        /// The value, this node will be initialized with
        /// </param>
        public ContractEnvelopeItemModelValueNode(ContractEnvelopeItemModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeItemModel
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeItemModelCollection: ContractEnvelopeItemModelCollectionGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModelCollection class.
        /// </summary>
        public ContractEnvelopeItemModelCollection()
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeItemModel value node
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeItemModelValueNodeCollectionValueNode : ContractEnvelopeItemModelValueNodeCollectionValueNodeGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeItemModelValueNodeCollectionValueNode class.
        /// </summary>
        public ContractEnvelopeItemModelValueNodeCollectionValueNode()
        {
        }
        #endregion
    }
}
