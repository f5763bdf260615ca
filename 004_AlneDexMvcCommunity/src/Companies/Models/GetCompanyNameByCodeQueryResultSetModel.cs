/*
 * Supplies the concrete model, value node, collection and validator classes for the company-name
 * result set, each adding nothing to its abstract base. The validator here is the one the model's
 * base constructor creates, so an OnValidate override placed in it applies to every new model.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class GetCompanyNameByCodeQueryResultSetModel : GetCompanyNameByCodeQueryResultSetModelGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameByCodeQueryResultSetModelValueNode : GetCompanyNameByCodeQueryResultSetModelValueNodeGenerated
    { 
        public GetCompanyNameByCodeQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the model to the base as this node's value.
        /// </summary>
        public GetCompanyNameByCodeQueryResultSetModelValueNode(GetCompanyNameByCodeQueryResultSetModel value) : base(value)
        {
           
        }
    }

    [Serializable]
    public class GetCompanyNameByCodeQueryResultSetModelCollection :GetCompanyNameByCodeQueryResultSetModelCollectionGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameByCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanyNameByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
                
    [Serializable]
    public class GetCompanyNameByCodeQueryResultSetModelValidator : GetCompanyNameByCodeQueryResultSetModelValidatorGenerated
    {
    }
}
