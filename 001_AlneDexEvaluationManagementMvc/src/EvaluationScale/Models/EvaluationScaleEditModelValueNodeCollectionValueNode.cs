using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;
using System;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
	/// <summary>
	/// EvaluationScaleEditModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class EvaluationScaleEditModelValueNodeCollectionValueNode : EvaluationScaleEditModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Constuctor of the object
		/// </summary>
		public EvaluationScaleEditModelValueNodeCollectionValueNode()
			: base() { }
		#endregion Constructors

	} // EvaluationScaleEditModelValueNodeCollectionValueNode
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
