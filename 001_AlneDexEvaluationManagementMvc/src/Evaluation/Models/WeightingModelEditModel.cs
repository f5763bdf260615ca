/*
 * Concrete weighting model edit screen model: its only constructor hands the optional init action
 * and perspective to WeightingModelEditModelGenerated, which builds the eight child nodes and the
 * validator, so a null argument later reads as Create or Default.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelComponents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models 
{ 	
	/// <summary>
	/// Not abstract, so this is the type that the edit validator, value node and collection bases
	/// are typed against.
	/// </summary>
	[Serializable()]
	public class WeightingModelEditModel:WeightingModelEditModelGenerated
	{  
        #region Constructors and Initializers
         
		/// <summary>
		/// Initializes a new instance of the WeightingModelEditModel class. 
        /// </summary>
		public WeightingModelEditModel(Nullable<WeightingModelEditInitActionEnum> initAction, Nullable<WeightingModelEditPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
		{
		} 

        #endregion
	}
}
