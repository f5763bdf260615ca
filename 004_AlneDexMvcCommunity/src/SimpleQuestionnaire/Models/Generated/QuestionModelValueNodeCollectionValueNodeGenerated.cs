namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Util;

	/// <summary>
	/// A collection value node for entity type QuestionModel
	/// </summary>
	[Serializable]
	public abstract class QuestionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QuestionModelValueNode, QuestionModel>
	{
		/// <summary>
		/// Empty constructor
		/// </summary>
		protected QuestionModelValueNodeCollectionValueNodeGenerated()
			: base()
		{

		}
	}
}
