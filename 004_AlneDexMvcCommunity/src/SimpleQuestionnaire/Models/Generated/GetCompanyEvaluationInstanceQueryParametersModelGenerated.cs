/*
 * Declares the generated parameters model for querying company evaluation instances, with its
 * validator, value node and collection bases. The model holds five filter fields as typed child
 * nodes: evaluator company, evaluated company, evaluation document, state and request reference.
 * The constructor creates each node, registers it with the base, and then sets the concrete
 * validator. IsDirty merges the base flag with all five children.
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
    public abstract class GetCompanyEvaluationInstanceQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each field is set once by the constructor and otherwise only through the protected
        /// setters of its property.
        /// </summary>
        private StringValueNode _evaluatorCompany;
        private StringValueNode _evaluatedCompany;
        private QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
        private CompanyEvaluationInstanceStateValueNode _state;
        private StringValueNode _requestReference;
        public virtual StringValueNode EvaluatorCompany
        {
            get
            {
                return this._evaluatorCompany;
            }
            protected set
            {
                this._evaluatorCompany = value;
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
        
        /// <summary>
        /// Reports a change if the base or any of the five filter nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first true. For example, if only State changed, base,
                // EvaluatorCompany, EvaluatedCompany and EvaluationDocument are checked, State
                // returns true, and RequestReference is skipped. All five fields must be non-null
                // whenever this is read.
                return (base.IsDirty || (this._evaluatorCompany.IsDirty || (this._evaluatedCompany.IsDirty || (this._evaluationDocument.IsDirty || (this._state.IsDirty || this._requestReference.IsDirty)))));
            }
        }
        
        /// <summary>
        /// Create-then-register order matters: AddChildNode receives the node just stored through
        /// the virtual property, so a derived override of a property decides which node joins the
        /// tree.
        /// </summary>
        public GetCompanyEvaluationInstanceQueryParametersModelGenerated()
            : base()
        {
            this.EvaluatorCompany = new StringValueNode();
            base.AddChildNode(this.EvaluatorCompany);
            this.EvaluatedCompany = new StringValueNode();
            base.AddChildNode(this.EvaluatedCompany);
            this.EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
            base.AddChildNode(this.EvaluationDocument);
            this.State = new CompanyEvaluationInstanceStateValueNode();
            base.AddChildNode(this.State);
            this.RequestReference = new StringValueNode();
            base.AddChildNode(this.RequestReference);
            // Assigned after all five children are registered and uses the concrete validator
            // subclass of the generated validator below.
            this.Validator = new GetCompanyEvaluationInstanceQueryParametersModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryParametersModelValidatorGenerated : NodeValidator<GetCompanyEvaluationInstanceQueryParametersModel>
    {
        /// <summary>
        /// Returns true without inspecting the node, so no parameter combination fails validation
        /// unless a derived class overrides this.
        /// </summary>
        protected override bool OnValidate(GetCompanyEvaluationInstanceQueryParametersModel node)
        {
            
            bool result = true;
            return result;
        }
        
        protected GetCompanyEvaluationInstanceQueryParametersModelValidatorGenerated()
            : base()
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyEvaluationInstanceQueryParametersModel>
    {
        public GetCompanyEvaluationInstanceQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        
        /// <summary>
        /// Wraps an existing parameters model as this node's value via the base constructor.
        /// </summary>
        public GetCompanyEvaluationInstanceQueryParametersModelValueNodeGenerated(GetCompanyEvaluationInstanceQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryParametersModelCollectionGenerated : NodeBase<GetCompanyEvaluationInstanceQueryParametersModel>
    {
        protected GetCompanyEvaluationInstanceQueryParametersModelCollectionGenerated()
            : base()
        {
        }
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyEvaluationInstanceQueryParametersModelValueNode, GetCompanyEvaluationInstanceQueryParametersModel>
    {
        protected GetCompanyEvaluationInstanceQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
