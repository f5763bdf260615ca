/*
 * Defines the parameter model for the query that finds the active evaluation questionnaire from an
 * evaluation document and an owner company code. The generated base holds two value nodes, one for
 * the document and one for the company code string, and registers both as children when it is
 * built. Its IsDirty reports a change in the base model or in either node. The concrete classes in
 * the second namespace add nothing to their generated bases, and the validator they wire up
 * accepts every instance.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Both fields are set in the constructor before IsDirty can read them, and IsDirty
        /// dereferences them with no null check.
        /// </summary>
        private QuestionnaireEvaluationDocumentValueNode _evaluationDocument;
        private StringValueNode _ownerCompanyCode;
        
        public virtual QuestionnaireEvaluationDocumentValueNode EvaluationDocument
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
        
        public virtual StringValueNode OwnerCompanyCode
        {
            get
            {
                return _ownerCompanyCode;
            }
            protected set
            {
                _ownerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Short-circuit order: the base, then the document node, then the company code node. A
        /// change to either parameter marks the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _evaluationDocument.IsDirty || _ownerCompanyCode.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is created, stored through its protected setter, and then registered as a
        /// child, so the tree and the properties refer to the same two instances.
        /// </summary>
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelGenerated() : 
                base()
        {
            EvaluationDocument = new QuestionnaireEvaluationDocumentValueNode();
            AddChildNode(EvaluationDocument);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            // The concrete validator is assigned last, after both child nodes are registered.
            Validator = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValidator();
        }
    }
    
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValidatorGenerated : NodeValidator<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel>
    {
        
        /// <summary>
        /// Always returns true. Neither the document nor the owner company code is checked here, so
        /// an empty string or an unset document still passes.
        /// </summary>
        protected override bool OnValidate(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    
    /// <summary>
    /// Lets a whole parameter model be carried as one value node, either empty or built from an
    /// existing model.
    /// </summary>
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel>
    {
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeGenerated() : 
                base()
        {
        }
        
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeGenerated(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelCollectionGenerated : NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel>
    {
    }
    
    [Serializable]
    public abstract class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode, GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel>
    {
    }
}
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    
    /// <summary>
    /// The concrete parameter model. It is empty, so its two nodes and its dirty tracking all come
    /// from the generated base.
    /// </summary>
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelGenerated
    {
    }
    
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeGenerated
    {
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode() : 
                base()
        {
        }
        
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNode(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelCollection : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelCollectionGenerated
    {
    }
    
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeCollectionValueNode : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// The validator created by the parameter model. It has no rules of its own beyond the
    /// generated OnValidate.
    /// </summary>
    [Serializable]
    public class GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValidator : GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValidatorGenerated
    {
        
        public GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryParametersModelValidator() : 
                base()
        {
        }
    }
}
