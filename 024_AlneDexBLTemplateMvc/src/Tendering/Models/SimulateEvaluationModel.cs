using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// The model class (for address binding) for SimulateEvaluation page
    /// </summary>
	[Serializable]
    public partial class SimulateEvaluationModel : Generated.SimulateEvaluationModelGenerated
    {
		/// <summary>
        /// Constructor with address binding data
        /// </summary>
 		public SimulateEvaluationModel(System.Nullable<SimulateEvaluationInitActionEnum> initAction, System.Nullable<SimulateEvaluationPerspectiveEnum> initPerspective) :  base(initAction, initPerspective)
		{}
	}
	
    /// <summary>
    /// The ValueNode for SimulateEvaluationModel
    /// </summary>
	[Serializable]
    public partial class SimulateEvaluationModelValueNode:Generated.SimulateEvaluationModelValueNodeGenerated
    {
        /// <summary>
        /// A basic "empty"/"new"/"default value" constructor
        /// </summary>
        public SimulateEvaluationModelValueNode() {}
        /// <summary>
        /// A full constructor
        /// </summary>
        /// <param name="value">
        /// The model value to be loaded with the node
        /// </param>
        public SimulateEvaluationModelValueNode(SimulateEvaluationModel value) : base(value) { }
	}
	
    /// <summary>
    /// The Collection container class for SimulateEvaluationModel
    /// </summary>
	[Serializable]
    public partial class SimulateEvaluationModelCollection : Generated.SimulateEvaluationModelCollectionGenerated
    {
	}
	
    /// <summary>
    /// The ValueNode for SimulateEvaluationModel collection, which is the ValueNode container for SimulateEvaluationModel collections
    /// </summary>
	[Serializable]
    public partial class SimulateEvaluationModelValueNodeCollectionValueNode:Generated.SimulateEvaluationModelValueNodeCollectionValueNodeGenerated
    {
	}
	
    /// <summary>
    /// SimulateEvaluationModelValidator
    /// </summary>
	[Serializable]
    public partial class SimulateEvaluationModelValidator : Generated.SimulateEvaluationModelValidatorGenerated
    {
		
	}
}
