/*
 * Defines the tree model for one result row of the query that looks up the active evaluation
 * questionnaire by evaluation document. The generated base holds four typed value nodes: id,
 * unique identifier, reference and scope. The constructor creates each one and attaches it as a
 * child node, then sets the validator. IsDirty combines the base state with the state of all four
 * nodes. The concrete classes in the second namespace are empty subclasses, together with a
 * value-node wrapper and collection types for nesting and listing rows.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;



namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All four fields are assigned in the constructor, and IsDirty relies on them being
        /// non-null because it reads each one directly.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _reference;
        private SimpleQuestionnaireScopeValueNode _scope;
        
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode Reference
        {
            get
            {
                return _reference;
            }
            protected set
            {
                _reference = value;
            }
        }
        
        public virtual SimpleQuestionnaireScopeValueNode Scope
        {
            get
            {
                return _scope;
            }
            protected set
            {
                _scope = value;
            }
        }
        
        /// <summary>
        /// Returns true as soon as the base or any one of the four nodes is dirty. For example, a
        /// change to Reference alone is enough to mark the row dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _id.IsDirty || _uniqueIdentifier.IsDirty || _reference.IsDirty || _scope.IsDirty;
            }
        }
        
        /// <summary>
        /// The nodes are registered in the order id, unique identifier, reference, scope. Each is
        /// assigned to its property first, so the property and the registered child are the same
        /// instance.
        /// </summary>
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelGenerated() : 
                base()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Scope = new SimpleQuestionnaireScopeValueNode();
            AddChildNode(Scope);
            // Uses the concrete validator from the second namespace, so rules added there take
            // effect for every row without changing this class.
            Validator = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValidator();
        }
    }
    
    /// <summary>
    /// The base for this row's validator, typed on the concrete row model.
    /// </summary>
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValidatorGenerated : NodeValidator<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel>
    {
        
        /// <summary>
        /// Always returns true: no column of the row is checked by this validator.
        /// </summary>
        protected override bool OnValidate(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel>
    {
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeGenerated() : 
                base()
        {
        }
        
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeGenerated(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// A node base typed on this row model, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelCollectionGenerated : NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel>
    {
    }
    
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode, GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel>
    {
    }
}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// The concrete row model. It inherits the four nodes, dirty tracking and validator unchanged.
    /// </summary>
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelGenerated
    {
    }
    
    /// <summary>
    /// Wraps a row model as a single value node. The constructor that takes a model passes it to
    /// the base, and the parameterless one starts with no model supplied.
    /// </summary>
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeGenerated
    {
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode() : 
                base()
        {
        }
        
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelCollection : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeCollectionValueNode : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValidator : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValidatorGenerated
    {
        
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValidator() : 
                base()
        {
        }
    }
}
