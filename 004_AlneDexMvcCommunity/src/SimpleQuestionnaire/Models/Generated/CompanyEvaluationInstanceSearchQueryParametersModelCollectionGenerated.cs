/*
 * Abstract node base for the search query parameters model collection, parameterised on the model
 * type, that only calls the base constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using System;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class CompanyEvaluationInstanceSearchQueryParametersModelCollectionGenerated : NodeBase<CompanyEvaluationInstanceSearchQueryParametersModel>
	{
		protected CompanyEvaluationInstanceSearchQueryParametersModelCollectionGenerated()
			: base()
		{
		}
	}
}
