/*
 * Provides the concrete model, value node and collection classes for the company-name-by-resources
 * result set, each adding nothing to its abstract base, so Name, Id and dirty tracking all come
 * from the base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class GetCompanyNameByResourcesQueryResultSetModel : GetCompanyNameByResourcesQueryResultSetModelGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameByResourcesQueryResultSetModelValueNode : GetCompanyNameByResourcesQueryResultSetModelValueNodeGenerated
    { 
        public GetCompanyNameByResourcesQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Hands the result-set model to the base as this node's value.
        /// </summary>
        public GetCompanyNameByResourcesQueryResultSetModelValueNode(GetCompanyNameByResourcesQueryResultSetModel value) : base(value)
        {
           
        }
    }

    [Serializable]
    public class GetCompanyNameByResourcesQueryResultSetModelCollection :GetCompanyNameByResourcesQueryResultSetModelCollectionGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameByResourcesQueryResultSetModelValueNodeCollectionValueNode : GetCompanyNameByResourcesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
                
    /// <summary>
    /// The model's base constructor creates an instance of this class, so any OnValidate override
    /// placed here runs for every such model.
    /// </summary>
    [Serializable]
    public class GetCompanyNameByResourcesQueryResultSetModelValidator : GetCompanyNameByResourcesQueryResultSetModelValidatorGenerated
    {
    }
}
