/*
 * Generated base for the result-set model of the active-questionnaire-by-scope query. This
 * declaration holds the evaluation document node, with a virtual getter and a protected setter
 * that only assigns the field.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

	public abstract partial class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// Starts as null and stays null until the protected setter assigns it. The getter returns
		/// the field as it is.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
		
		public virtual  Fenlalio.CommonLibrary.MvcBase.Common.Models.QuestionnaireEvaluationDocumentValueNode  EvaluationDocument
		{
			get
			{
				return _evaluationDocument;
			}
			
			protected set
			{
				_evaluationDocument = value;
			}
		}
		
	}
}
