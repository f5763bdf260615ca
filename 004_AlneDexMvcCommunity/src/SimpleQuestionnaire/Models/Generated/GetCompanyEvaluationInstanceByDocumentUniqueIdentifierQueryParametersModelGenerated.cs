/*
 * Declares the abstract generated bases that let the by-document-identifier query parameters model
 * live inside the tree model. There are three: a value node holding one model instance, a node
 * collection typed to the model, and a collection of those value nodes. Every constructor here
 * only chains to its library base, so behaviour comes from those bases and from the concrete
 * classes that derive from these.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel>
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        
        /// <summary>
        /// Hands the given model to the base as this node's value, while the parameterless
        /// constructor above leaves the value to whatever the base sets by default.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeGenerated(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel value)
            : base(value)
        {
        }
        
    }
    
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel>
    {
        protected GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelCollectionGenerated()
            : base()
        {
        }
    }
    
    /// <summary>
    /// The first type argument is the concrete value node derived from the abstract one above, so
    /// items of this collection are that derived type, not the bare model.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode, GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel>
    {
        protected GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
