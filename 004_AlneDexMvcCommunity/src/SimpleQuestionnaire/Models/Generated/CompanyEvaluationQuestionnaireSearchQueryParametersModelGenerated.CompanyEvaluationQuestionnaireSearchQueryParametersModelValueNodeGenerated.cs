/*
 * Pairs each abstract generated base with a concrete, serializable subclass, so the
 * search-parameters model can be held in the tree model in three forms: a value node wrapping one
 * model, a node base typed to the model, and a collection of those value nodes. Every concrete
 * class adds no members, and each constructor only forwards to its base, so all behaviour comes
 * from the library bases. The concrete model and validator derive from their own generated bases.
 * The concrete value node is the element type that the value-node collection is declared over.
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

	/// <summary>
	/// Abstract value node whose payload is one search-parameters model. The parameterless
	/// constructor leaves the value to the base, and the other passes the given model to the base.
	/// </summary>
	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanyEvaluationQuestionnaireSearchQueryParametersModel>
	{
		public CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeGenerated() : base()
		{
		}

		public CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeGenerated(CompanyEvaluationQuestionnaireSearchQueryParametersModel value) : base(value)
		{
		}
		
	}

	/// <summary>
	/// Node base typed to the search-parameters model. Its constructor is protected, so only the
	/// concrete collection below can be created.
	/// </summary>
	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireSearchQueryParametersModel>
	{
		protected CompanyEvaluationQuestionnaireSearchQueryParametersModelCollectionGenerated() : base()
		{
		}
	}

	/// <summary>
	/// The two generic arguments tie the element node type to its model type, so a rename of either
	/// type must be made in both places.
	/// </summary>
	[Serializable]
	public abstract class CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode, CompanyEvaluationQuestionnaireSearchQueryParametersModel>
	{
		protected CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}

}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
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

	/// <summary>
	/// Concrete model. Its members all come from the generated base, and the constructor only
	/// forwards.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryParametersModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryParametersModelGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryParametersModel() : base()
		{
		}
	}

	/// <summary>
	/// Hook for hand-written value-node behaviour. Both constructors mirror the generated ones, so
	/// a node can be made empty or around an existing model.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode() : base()
		{
		}

		public CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNode(CompanyEvaluationQuestionnaireSearchQueryParametersModel value) : base(value)
		{
		}
		
	}

	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryParametersModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryParametersModelCollectionGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryParametersModelCollection() : base()
		{
		}
		
		
	}

	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
		
		
	}

	/// <summary>
	/// Validator subclass whose rules come wholly from its generated base.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationQuestionnaireSearchQueryParametersModelValidator : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.CompanyEvaluationQuestionnaireSearchQueryParametersModelValidatorGenerated
	{
		public CompanyEvaluationQuestionnaireSearchQueryParametersModelValidator() : base()
		{
		}
	}

}
