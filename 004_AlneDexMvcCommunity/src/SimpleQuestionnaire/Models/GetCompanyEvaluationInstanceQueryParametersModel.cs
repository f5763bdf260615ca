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
    /// Hand-written half of the general parameters model; changes made here survive regeneration.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryParametersModel : GetCompanyEvaluationInstanceQueryParametersModelGenerated
    {
        public GetCompanyEvaluationInstanceQueryParametersModel()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Value node wrapper for the general parameters model.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryParametersModelValueNode : GetCompanyEvaluationInstanceQueryParametersModelValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceQueryParametersModelValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
        
        /// <summary>
        /// Hands the model to the generated base to hold as the node value.
        /// </summary>
        public GetCompanyEvaluationInstanceQueryParametersModelValueNode(GetCompanyEvaluationInstanceQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Concrete collection of general parameters models, instantiable in place of the abstract
    /// base.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryParametersModelCollection : GetCompanyEvaluationInstanceQueryParametersModelCollectionGenerated
    {
        public GetCompanyEvaluationInstanceQueryParametersModelCollection()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Concrete collection value node for general parameters models.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryParametersModelValueNodeCollectionValueNode : GetCompanyEvaluationInstanceQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetCompanyEvaluationInstanceQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
    
    /// <summary>
    /// Concrete validator the parameters constructor assigns; custom filter rules go here.
    /// </summary>
    [Serializable]
    public class GetCompanyEvaluationInstanceQueryParametersModelValidator : GetCompanyEvaluationInstanceQueryParametersModelValidatorGenerated
    {
        public GetCompanyEvaluationInstanceQueryParametersModelValidator()
            : base()
        {
            //In this model can be implemented changes over generated object
        }
    }
}
