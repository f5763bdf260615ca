using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
{
	/// <summary>
	/// Class that represents model for EvaluationScaleEditModel form.<p></p>
	/// </summary>
	[Serializable()]
	public abstract class EvaluationScaleEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationScaleEditModelValueNode, EvaluationScaleEditModel>
	{
		#region Constructors
		/// <summary>
		/// Constuctor of the object
		/// </summary>
		protected EvaluationScaleEditModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		} // EvaluationScaleEditModelValueNodeCollectionValueNodeGenerated()
		#endregion Constructors
	} // EvaluationScaleEditModelValueNodeCollectionValueNodeGenerated
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
