/*
 * Declares the concrete, non-abstract classes for the by-document-identifier query parameters
 * model: the model itself, its value node, its collection, its value-node collection, and its
 * validator. Each class derives from its generated base and only chains to that base's
 * constructor. These are the types other code instantiates and refers to by name, for instance as
 * type arguments of the generated collection bases.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelGenerated
    {
        /// <summary>
        /// base() runs the generated constructor to completion first, so anything added below sees
        /// the object it builds.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
        
        /// <summary>
        /// Passes the supplied model straight to the generated base, which gives it to the library
        /// value node.
        /// </summary>
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNode(GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelCollection : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelCollection()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// This type appears nowhere as a type argument; its generic pairing of value node and model is
    /// fixed by the generated base.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Closes the generated validator base for this parameters model, and its constructor does
    /// nothing beyond calling that base.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValidator : GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        public GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryParametersModelValidator()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
}
