/*
 * Declares the concrete classes for the by-document-identifier query result set: the model, its
 * value node, its collection, its value-node collection, and its validator. Each one derives from
 * a generated base and only chains to that base's constructor, so behaviour such as the ten child
 * nodes, IsDirty and validation comes from the generated code. The validator here is the type the
 * generated model constructor creates.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// base() creates and registers all ten child nodes and assigns the validator before this body
    /// runs, so code placed here can read every property.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
        
        /// <summary>
        /// Hands the given result-set model to the generated value-node base, which passes it on as
        /// the node's value.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelCollection : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelCollection()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Instantiated by the generated result-set model constructor; because it adds no override, the
    /// inherited OnValidate returns true for any node.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValidator : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValidator()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
}
