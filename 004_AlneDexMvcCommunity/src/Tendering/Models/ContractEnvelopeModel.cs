using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Attributes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ContractEnvelopeModel
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeModel: ContractEnvelopeModelGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModel class.
        /// </summary>
        public ContractEnvelopeModel() : base()
        {
    }
    #endregion
    }
    /// <summary>
    /// ContractEnvelopeModel value node
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeModelValueNode: ContractEnvelopeModelValueNodeGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModelValueNode class.
        /// </summary>
		public ContractEnvelopeModelValueNode() : base()
        {
        }
        /// <summary>
        /// Parametrized constructor for ContractEnvelopeModelValueNode. Use it
        /// when you know, that you have some value. It will initialize itself with the inputted value.
        /// </summary>
        /// <param name="value">
        /// The value, this node will be initialized with
        /// </param>
        public ContractEnvelopeModelValueNode(ContractEnvelopeModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeModel
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeModelCollection: ContractEnvelopeModelCollectionGenerated
    {
        #region Construction & Destruction
        /// <summary>
        /// Initializes a new instance of the ContractEnvelopeModelCollection class.
        /// </summary>
        public ContractEnvelopeModelCollection()
        {
        }
        #endregion
    }
    /// <summary>
    /// Collection of ContractEnvelopeModel value node
    /// </summary>
    [System.Serializable]
    public class ContractEnvelopeModelValueNodeCollectionValueNode : ContractEnvelopeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
