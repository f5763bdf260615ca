using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;
using System;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
	/// <summary>
	/// EvaluationScaleEditModel is the model for the EvaluationScaleEdit form.<p></p>
	/// </summary>
	[Serializable]
	public class EvaluationScaleEditModel : EvaluationScaleEditModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Constuctor of the class
		/// </summary>
		public EvaluationScaleEditModel(EvaluationScaleEditInitActionEnum? initAction, EvaluationScaleEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
		#endregion Constructors
	} // EvaluationScaleEditModel
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
