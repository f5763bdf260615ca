using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models 
{   
	/// <summary>
	/// Concrete value node for the management model. It only forwards to the generated
	/// constructors.
	/// </summary>
	[Serializable()]
    public class WeightingModelManagementModelValueNode : WeightingModelManagementModelValueNodeGenerated
	{
		#region Constructors and Initializers
		/// <summary>
        /// Initializes a new instance of the WeightingModelManagementModelValueNode class. 
        /// </summary>
        public WeightingModelManagementModelValueNode()
		{	
		} 

        /// <summary>
		/// Initializes a new instance of the WeightingModelManagementModelValueNode class. 
        /// </summary>
		/// <param name="value">The default value for the WeightingModelManagementModel</param> 
        public WeightingModelManagementModelValueNode(WeightingModelManagementModel value)
            : base(value)
		{
		} 
 
		#endregion
	}
}
