using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Class that represent generated view model collection. Do not modify!!!
	/// Model collection class for <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel" />
	/// </summary>
	[Serializable]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelCollectionGenerated : NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel>
	{
		#region Construction / Initialization
		/// <summary>
		/// Initializes an instance of the <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelCollectionGenerated" /> class.
		/// </summary>
		protected CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelCollectionGenerated()
		{
		}
		#endregion
	}
}
