namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	using System;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


	/// <summary>
	/// The generated collection of type QuestionModel
	/// </summary>
	[Serializable]
	public abstract class QuestionModelCollectionGenerated : NodeBase<QuestionModel>
	{
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected QuestionModelCollectionGenerated()
			: base()
		{

		}
	}
}
