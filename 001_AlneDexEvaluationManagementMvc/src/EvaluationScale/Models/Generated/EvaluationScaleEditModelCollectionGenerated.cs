using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
{
	/// <summary>
	/// Class that represents model for EvaluationScaleEditModel form.<p></p>
	/// </summary>
	[Serializable]
	public abstract class EvaluationScaleEditModelCollectionGenerated : NodeBase<EvaluationScaleEditModel>
	{
		#region Constructors
		/// <summary>
		/// Constuctor of the class
		/// </summary>
		protected EvaluationScaleEditModelCollectionGenerated()
			: base()
		{
		} // EvaluationScaleEditModelCollectionGenerated()
		#endregion Constructors
	} // EvaluationScaleEditModelCollectionGenerated
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
