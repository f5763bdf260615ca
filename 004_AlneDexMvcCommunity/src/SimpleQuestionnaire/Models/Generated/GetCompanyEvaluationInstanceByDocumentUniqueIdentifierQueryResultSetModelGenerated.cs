/*
 * Declares the generated result-set model for the by-document-identifier query along with its
 * validator, value node and collection bases. The model's constructor creates ten typed child
 * nodes, registers each with the base through AddChildNode, and then installs the concrete
 * validator. The IsDirty override combines the base flag with every child's flag. The remaining
 * abstract classes wrap the model as a value node or a collection, and concrete subclasses close
 * them.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each field holds one child node, and each is assigned exactly once in the constructor
        /// below; the protected setters are the only other way to replace one.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _documentReference;
        private StringValueNode _requestReference;
        private StringValueNode _evaluatedCompanyName;
        private QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
        private DateTimeValueNode _lastChangeDate;
        private DateTimeValueNode _publishDate;
        private CompanyEvaluationInstanceStateValueNode _state;
        private StringValueNode _evaluatedCompany;
        /// <summary>
        /// The setter is protected and the property is virtual, so only this class and derived
        /// classes can swap the node, and an override changes what the constructor stores and
        /// registers.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode DocumentReference
        {
            get
            {
                return this._documentReference;
            }
            protected set
            {
                this._documentReference = value;
            }
        }
        
        public virtual StringValueNode RequestReference
        {
            get
            {
                return this._requestReference;
            }
            protected set
            {
                this._requestReference = value;
            }
        }
        
        public virtual StringValueNode EvaluatedCompanyName
        {
            get
            {
                return this._evaluatedCompanyName;
            }
            protected set
            {
                this._evaluatedCompanyName = value;
            }
        }
        
        public virtual QuestionnaireEvaluationDocumentValueNode EvaluationDocument
        {
            get
            {
                return this._evaluationDocument;
            }
            protected set
            {
                this._evaluationDocument = value;
            }
        }
        
        public virtual DateTimeValueNode LastChangeDate
        {
            get
            {
                return this._lastChangeDate;
            }
            protected set
            {
                this._lastChangeDate = value;
            }
        }
        
        public virtual DateTimeValueNode PublishDate
        {
            get
            {
                return this._publishDate;
            }
            protected set
            {
                this._publishDate = value;
            }
        }
        
        public virtual CompanyEvaluationInstanceStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }
        
        public virtual StringValueNode EvaluatedCompany
        {
            get
            {
                return this._evaluatedCompany;
            }
            protected set
            {
                this._evaluatedCompany = value;
            }
        }
        
        /// <summary>
        /// The model counts as changed if the base reports a change or any one of the ten children
        /// does.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || operators short-circuit from left to right. For example, if only
                // PublishDate has changed, base.IsDirty and the first seven children evaluate
                // false, PublishDate yields true, and State and EvaluatedCompany are never read.
                // Every field is dereferenced, so each one must be non-null whenever this is read,
                // which the constructor guarantees unless a derived class assigns null through a
                // setter.
                return (base.IsDirty || (this._id.IsDirty || (this._uniqueIdentifier.IsDirty || (this._documentReference.IsDirty || (this._requestReference.IsDirty || (this._evaluatedCompanyName.IsDirty || (this._evaluationDocument.IsDirty || (this._lastChangeDate.IsDirty || (this._publishDate.IsDirty || (this._state.IsDirty || this._evaluatedCompany.IsDirty))))))))));
            }
        }
        
        /// <summary>
        /// Runs before any derived constructor body, so a subclass sees all ten nodes already
        /// created, registered and validated by the time its own code runs.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelGenerated()
            : base()
        {
            // Each node is assigned through the virtual property and then read back through it for
            // AddChildNode, so an override of the property in a derived class is what gets
            // registered, and it runs before that class's constructor body.
            this.Id = new Int64ValueNode();
            base.AddChildNode(this.Id);
            this.UniqueIdentifier = new StringValueNode();
            base.AddChildNode(this.UniqueIdentifier);
            this.DocumentReference = new StringValueNode();
            base.AddChildNode(this.DocumentReference);
            this.RequestReference = new StringValueNode();
            base.AddChildNode(this.RequestReference);
            this.EvaluatedCompanyName = new StringValueNode();
            base.AddChildNode(this.EvaluatedCompanyName);
            this.EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
            base.AddChildNode(this.EvaluationDocument);
            this.LastChangeDate = new DateTimeValueNode();
            base.AddChildNode(this.LastChangeDate);
            this.PublishDate = new DateTimeValueNode();
            base.AddChildNode(this.PublishDate);
            this.State = new CompanyEvaluationInstanceStateValueNode();
            base.AddChildNode(this.State);
            this.EvaluatedCompany = new StringValueNode();
            base.AddChildNode(this.EvaluatedCompany);
            // Set last, after every child exists, and it uses the concrete validator type declared
            // alongside the concrete model.
            this.Validator = new GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Performs no checks on the node and returns true for any input, so a derived validator
        /// must override this to reject anything.
        /// </summary>
        protected override bool OnValidate(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel node)
        {
            
            bool result = true;
            return result;
        }
        
        protected GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValidatorGenerated()
            : base()
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel>
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        
        /// <summary>
        /// Stores the supplied result-set model as this node's value through the base constructor.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel>
    {
        protected GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelCollectionGenerated()
            : base()
        {
        }
    }
    
    /// <summary>
    /// Pairs the concrete result-set value node with the model type so the collection holds that
    /// derived node type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode, GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel>
    {
        protected GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
