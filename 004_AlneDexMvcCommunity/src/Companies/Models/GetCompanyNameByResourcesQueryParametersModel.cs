/*
 * Declares the concrete classes for the company-name-by-resources query parameters: the model, its
 * value node, its collection, its value node collection and its validator, each empty over its
 * abstract base. The five child nodes, the dirty tracking and the validator wiring all come from
 * the base model.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class GetCompanyNameByResourcesQueryParametersModel : GetCompanyNameByResourcesQueryParametersModelGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameByResourcesQueryParametersModelValueNode : GetCompanyNameByResourcesQueryParametersModelValueNodeGenerated
    { 
        public GetCompanyNameByResourcesQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the parameters model to the base as the node's value.
        /// </summary>
        public GetCompanyNameByResourcesQueryParametersModelValueNode(GetCompanyNameByResourcesQueryParametersModel value) : base(value)
        {
           
        }
    }

    [Serializable]
    public class GetCompanyNameByResourcesQueryParametersModelCollection :GetCompanyNameByResourcesQueryParametersModelCollectionGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameByResourcesQueryParametersModelValueNodeCollectionValueNode : GetCompanyNameByResourcesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
                
    /// <summary>
    /// Created by the base model's constructor; it keeps the inherited OnValidate, which accepts
    /// any parameters.
    /// </summary>
    [Serializable]
    public class GetCompanyNameByResourcesQueryParametersModelValidator : GetCompanyNameByResourcesQueryParametersModelValidatorGenerated
    {
    }
}
