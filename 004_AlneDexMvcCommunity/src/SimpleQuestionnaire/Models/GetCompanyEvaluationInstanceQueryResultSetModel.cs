using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// Hand-written half of the general result model; changes here survive regeneration.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryResultSetModel : GetCompanyEvaluationInstanceQueryResultSetModelGenerated
    {
        public GetCompanyEvaluationInstanceQueryResultSetModel()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Value node wrapper for the general result model.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryResultSetModelValueNode : GetCompanyEvaluationInstanceQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceQueryResultSetModelValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
        
        /// <summary>
        /// Hands the model to the generated base to hold as the node value.
        /// </summary>
        public GetCompanyEvaluationInstanceQueryResultSetModelValueNode(GetCompanyEvaluationInstanceQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Concrete collection of general result models.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryResultSetModelCollection : GetCompanyEvaluationInstanceQueryResultSetModelCollectionGenerated
    {
        public GetCompanyEvaluationInstanceQueryResultSetModelCollection()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Concrete collection value node for general result models.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryResultSetModelValueNodeCollectionValueNode : GetCompanyEvaluationInstanceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Concrete validator the general result constructor assigns; custom rules go here.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryResultSetModelValidator : GetCompanyEvaluationInstanceQueryResultSetModelValidatorGenerated
    {
        public GetCompanyEvaluationInstanceQueryResultSetModelValidator()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
}
