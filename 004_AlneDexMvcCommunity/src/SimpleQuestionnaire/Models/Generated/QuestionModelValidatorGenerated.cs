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
	/// A validator for class QuestionModel
	/// </summary>
	[Serializable]
    public abstract class QuestionModelValidatorGenerated : NodeValidator<QuestionModel> 
	{

		/// <summary>
		/// When overridden in a derived class, allows to validate specific properties added to the MVC Entity in its implementation
		/// </summary>
		protected override bool OnValidate(QuestionModel node)
		{
			// Nothing is checked here, so any QuestionModel counts as valid. Rules for the
			// question are added by overriding this method in the derived validator.
			bool isValid = true;

			return isValid;
		}
						
	}
}
