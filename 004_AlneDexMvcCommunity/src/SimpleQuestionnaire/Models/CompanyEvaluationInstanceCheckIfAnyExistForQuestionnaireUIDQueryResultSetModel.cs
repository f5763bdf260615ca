/*
 * Supplies the concrete classes that code builds for this query's result set: the result model, a
 * value node that wraps one model, a collection, a value-node collection and a validator. Each
 * class is empty or only forwards its constructors, so all behaviour comes from the generated
 * abstract bases they extend. With DataContract(IsReference=true), a node reached twice in the
 * tree is serialized once and later mentions refer back to it.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{

	/// <summary>
	/// The query result set model for the CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQuery query. Change the Query method args or further info if required.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel : CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelGenerated
	{
	}
    /// <summary>
    /// Value node that holds one result model; both constructors go straight to the generated base.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode : CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated
	{
        public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Hands the given result model to the generated base constructor, which passes it on to
        /// the library's generic value node base.
        /// </summary>
        public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel value) : base(value) { }
	}
	
	
    /// <summary>
    /// Collection type for result set value nodes; its element and model types are fixed by the
    /// generated base.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelCollection : CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelCollectionGenerated
	{
	}
    [Serializable]
    [DataContract(IsReference = true)]
    public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeCollectionValueNode : CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
	}
	

	/// <summary>
	/// Validator for the result model; its generated OnValidate has no checks and returns true for
	/// every node.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValidator : CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValidatorGenerated
	{
	}

}
