using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.RMO;
using AlneDex.Mvc.Community.BiSupport.Models.Generated;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    /// <summary>
    /// Complex Model.
    /// </summary>
    [Serializable]
    public class BuyerObjectiveMonthlyPonderationModel : BuyerObjectiveMonthlyPonderationModelGenerated
    {
		/// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModel() : base() { }
    }

    /// <summary>
    /// ValueNode for BuyerObjectiveMonthlyPonderationModel.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveMonthlyPonderationModelValueNode : BuyerObjectiveMonthlyPonderationModelValueNodeGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelValueNode() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelValueNode(BuyerObjectiveMonthlyPonderationModel value) : base(value) { }
    }

	
    /// <summary>
    /// Node Collection for BuyerObjectiveMonthlyPonderationModel.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveMonthlyPonderationModelCollection : BuyerObjectiveMonthlyPonderationModelCollectionGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelCollection() : base() { }
    }

	/// <summary>
    /// Node Collection for BuyerObjectiveMonthlyPonderationModelValueNode.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveMonthlyPonderationModelValueNodeCollectionValueNode : BuyerObjectiveMonthlyPonderationModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Validator for BuyerObjectiveMonthlyPonderationModel.
    /// It includes business logic validations as well as security ones.
    /// </summary>
	[Serializable]
    public class BuyerObjectiveMonthlyPonderationModelValidator : BuyerObjectiveMonthlyPonderationModelValidatorGenerated
    {
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelValidator() : base() { }
    }    

}
