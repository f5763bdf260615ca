using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.BiSupport.Models.Generated;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    /// <summary>
    /// Complex Model.
    /// </summary>
    [Serializable]
    public class BuyerObjectiveModel : BuyerObjectiveModelGenerated
    {
		/// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveModel() : base() { }
    }

    /// <summary>
    /// ValueNode for BuyerObjectiveModel.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveModelValueNode : BuyerObjectiveModelValueNodeGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveModelValueNode() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BuyerObjectiveModelValueNode(BuyerObjectiveModel value) : base(value) { }
    }

	
    /// <summary>
    /// Node Collection for BuyerObjectiveModel.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveModelCollection : BuyerObjectiveModelCollectionGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveModelCollection() : base() { }
    }

	/// <summary>
    /// Node Collection for BuyerObjectiveModelValueNode.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveModelValueNodeCollectionValueNode : BuyerObjectiveModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Validator for BuyerObjectiveModel.
    /// It includes business logic validations as well as security ones.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveModelValidator : BuyerObjectiveModelValidatorGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveModelValidator() : base() { }
    }    

}
