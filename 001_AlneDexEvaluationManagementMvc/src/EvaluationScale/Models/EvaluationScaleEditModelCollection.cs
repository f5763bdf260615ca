using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;
using System;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
	/// <summary>
	/// EvaluationScaleEditModelCollection is a Collection class that holds a collection of EvaluationScaleEditModel classes.<p></p>
	/// </summary>
	[Serializable]
	public class EvaluationScaleEditModelCollection : EvaluationScaleEditModelCollectionGenerated
	{
		#region Constructors
		/// <summary>
		/// Constuctor of the class
		/// </summary>
		public EvaluationScaleEditModelCollection()
			: base() { }
		#endregion Constructors
	} // EvaluationScaleEditModelCollection
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
