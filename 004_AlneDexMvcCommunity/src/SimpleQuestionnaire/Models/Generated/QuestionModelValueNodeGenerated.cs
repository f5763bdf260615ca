namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Util;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	/// <summary>
	/// The generated value node of the QuestionModel
	/// </summary>
	[Serializable]
    public abstract class QuestionModelValueNodeGenerated : MVCEntityModelValueNodeBase<QuestionModel>
	{
		/// <summary><c>QuestionModelValueNodeGenerated</c> empty constructor
		/// </summary>
		public QuestionModelValueNodeGenerated()
			: base()
		{

		}

		/// <summary>Initializes a new instance of the <see cref="QuestionModelValueNodeGenerated" /> class.</summary>
		/// <param name="value">Instance of QuestionModel used to initialize the node</param>
		public QuestionModelValueNodeGenerated(QuestionModel value)
			: base(value)
		{

		}

	}
}
