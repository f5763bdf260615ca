/*
 * Provides the generated, partial abstract bases behind the query result set types: the result
 * model, its value node, a collection, a value-node collection and a validator. The result model
 * declares no child value nodes, so its dirty check comes down to the base flag and its
 * custom-criteria hook does nothing. Its constructor hands a fixed set of name and type strings
 * plus a flag to MVCQueryResultSetModelBase, which decides what they mean. The value node and
 * collection bases only bind the concrete types to the library's generic bases.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.UI.Validation;
using Fenlalio.CommonLibrary.MetaModels.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Translate;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Represents the query result set model class of the CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel. Any changes to this file will be overridden the next time it is (re)generated. Do not modify this file directly.
	/// </summary>
	[DataContract(IsReference=true)]
	public abstract partial class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelGenerated : MVCQueryResultSetModelBase
	{


        /// <summary>
        /// Overrides the default IsDirty property to contain checks on the dirty flag of all contained
        /// child value nodes.
        /// </summary>
        public override bool IsDirty
        {
            // With no child nodes to poll, the OR chain has only the base flag, and the trailing
            // false just closes the generated expression, so the result always equals
            // base.IsDirty.
            get { return base.IsDirty || 
false; }
        }

		/// <summary>
		/// No extra criteria are set up here, so only what the base sets applies.
		/// </summary>
		protected override void InitializeCustomCriteria()
		{
		}

        #region Constructor
        /// <summary>
        /// The short code, the model name, null, the full type name of the concrete result model,
        /// the namespace-style string, "int" and true are passed unchanged to the base constructor;
        /// changing any of them changes how the base describes this result set.
        /// </summary>
        public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelGenerated() : base("P", "CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel", null, "AlneDex.Mvc.Community.SimpleQuestionnaire.Models.CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel", "AlneDex.Util.Counting", "int", true) { } 

		#endregion
    }
    
    #region SubEntities
    [DataContract(IsReference=true)]
    public abstract partial class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated : MVCQueryResultSetModelValueNodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel>
    {
        public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Passes the wrapped result model on to MVCQueryResultSetModelValueNodeBase, typed to the
        /// concrete result model.
        /// </summary>
        public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeGenerated(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel value) : base(value) { }
    }

    [DataContract(IsReference=true)]
    public abstract partial class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelCollectionGenerated : MVCQueryResultSetModelCollectionBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode, CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel>
    {
    }

    [DataContract(IsReference=true)]
    public abstract partial class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCQueryResultSetModelValueNodeCollectionBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode, CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel>
    {
    }

    [DataContract(IsReference=true)]
    public abstract partial class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValidatorGenerated : NodeValidator<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel>
    {
        /// <summary>
        /// Validation logic for the CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValidator component.
        /// </summary>
        protected override bool OnValidate(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel node)
        {
            // No rules are checked before this point, so every node passes validation.
            bool result = true;
            return result;
        }
    }
    #endregion
}
