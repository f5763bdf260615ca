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
	/// Class that represent generated view model value node. Do not modify!!!
	/// Model value node for object <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel" />
	/// </summary>
	[Serializable]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel>
	{
		#region Construction & Initialization
		/// <summary>
		/// Initializes an instance of the <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNodeGenerated" /> class.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Initializes an instance of the <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNodeGenerated" /> class.
		/// </summary>
		/// <param name="value">Data related to the value node.</param>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValueNodeGenerated(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion Construction & Initialization
	}
}
