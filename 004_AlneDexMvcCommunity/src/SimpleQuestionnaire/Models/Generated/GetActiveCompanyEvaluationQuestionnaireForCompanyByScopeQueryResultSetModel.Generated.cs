/*
 * Defines the tree model for one result row of the query that returns a company's active
 * evaluation questionnaire for a given scope. An abstract generated base holds one typed value
 * node per column, and the constructor registers each node as a child of the model. The concrete
 * classes in the second namespace inherit everything and add nothing. IsDirty reports a change
 * when the base model or any of the column nodes, including the evaluation document node, has
 * changed. The validator, value-node wrapper and collection types let the row be checked, nested
 * inside other models, or listed.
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
    public abstract partial class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The constructor fills each of these fields, and IsDirty dereferences them with no null
        /// check, so a subclass that sets one to null through a protected setter makes IsDirty
        /// throw.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _uniqueIdentifier;
        private SimpleQuestionnaireScopeValueNode _scope;
        private StringValueNode _reference;
        private Int64ValueNode _companyQuestionnaireActiveVersionId;
        private StringValueNode _companyQuestionnaireActiveVersionUniqueIdentifier;
        
        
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
        
        public virtual Int64ValueNode CompanyQuestionnaireActiveVersionId
        {
            get
            {
                return _companyQuestionnaireActiveVersionId;
            }
            protected set
            {
                _companyQuestionnaireActiveVersionId = value;
            }
        }
        
        public virtual StringValueNode CompanyQuestionnaireActiveVersionUniqueIdentifier
        {
            get
            {
                return _companyQuestionnaireActiveVersionUniqueIdentifier;
            }
            protected set
            {
                _companyQuestionnaireActiveVersionUniqueIdentifier = value;
            }
        }
        
        
        /// <summary>
        /// Checks the base first and then each node in turn, and stops at the first dirty one. It
        /// also reads _evaluationDocument, so that node must be non-null by the time IsDirty is
        /// read, just like the column fields.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _id.IsDirty || _uniqueIdentifier.IsDirty || _scope.IsDirty || _reference.IsDirty || _companyQuestionnaireActiveVersionId.IsDirty || _companyQuestionnaireActiveVersionUniqueIdentifier.IsDirty || _evaluationDocument.IsDirty;
            }
        }
        
        /// <summary>
        /// Each property is assigned before AddChildNode is called with it, so the child registered
        /// with the tree is the same instance the property later returns. Replacing a node
        /// afterwards through a protected setter changes what IsDirty checks, but the tree keeps
        /// the instance registered here.
        /// </summary>
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelGenerated() : 
                base()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Scope = new SimpleQuestionnaireScopeValueNode();
            AddChildNode(Scope);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            CompanyQuestionnaireActiveVersionId = new Int64ValueNode();
            AddChildNode(CompanyQuestionnaireActiveVersionId);
            CompanyQuestionnaireActiveVersionUniqueIdentifier = new StringValueNode();
            AddChildNode(CompanyQuestionnaireActiveVersionUniqueIdentifier);
            // This node is created and registered in the same way as the column nodes, and IsDirty
            // also checks it.
            EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
            AddChildNode(EvaluationDocument);
            // The generated base creates the concrete validator declared in the second namespace,
            // so any rules added to that class apply to every instance without this constructor
            // changing.
            Validator = new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValidator();
        }
    }
    
    /// <summary>
    /// The base for the row validator. It is typed on the concrete model, so OnValidate receives
    /// the derived class rather than this generated base.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValidatorGenerated : NodeValidator<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel>
    {
        
        /// <summary>
        /// Always returns true: no generated rule checks any column of the row.
        /// </summary>
        protected override bool OnValidate(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    
    /// <summary>
    /// Wraps a whole row model so it can sit as a single value inside another node tree. Both
    /// constructors pass straight to the base, with or without an initial model.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel>
    {
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeGenerated() : 
                base()
        {
        }
        
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeGenerated(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// A node base typed on the row model, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelCollectionGenerated : NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// A collection of row value nodes, typed on both the wrapper node and the row model it holds.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode, GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel>
    {
    }
}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// The concrete row model. It is empty, so every column node, the dirty tracking and the
    /// validator come from the generated base.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel : GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelGenerated
    {
    }
    
    [Serializable]
    public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode : GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeGenerated
    {
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode() : 
                base()
        {
        }
        
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelCollection : GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeCollectionValueNode : GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// The validator that the row model's constructor creates. It adds no rules, so validation runs
    /// only the generated OnValidate, which always passes.
    /// </summary>
    [Serializable]
    public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValidator : GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValidatorGenerated
    {
        
        public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValidator() : 
                base()
        {
        }
    }
}
