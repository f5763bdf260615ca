/*
 * Value node that carries an EvaluationScaleEditModel in the tree, with no behaviour of its own.
 * The parameterless constructor creates an empty node, and the other hands the given model to the
 * generated base.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;
using System;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
	/// <summary>
	/// EvaluationScaleEditModelValueNode
	/// </summary>
	[Serializable]
	public class EvaluationScaleEditModelValueNode : EvaluationScaleEditModelValueNodeGenerated
	{
		#region Constructors
		/// <summary>
		/// Constuctor of the object
		/// </summary>
		public EvaluationScaleEditModelValueNode()
			: base() { }
		public EvaluationScaleEditModelValueNode(EvaluationScaleEditModel value) : base(value) { }
		#endregion Constructors
	} // EvaluationScaleEditModelValueNode
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
