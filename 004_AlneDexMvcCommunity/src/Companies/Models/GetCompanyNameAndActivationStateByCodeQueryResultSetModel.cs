/*
 * Declares the concrete, instantiable classes over the abstract bases for the
 * name-and-activation-state result set: the model, its value node, two collections and the
 * validator. None of them adds members, so all behaviour comes from the bases. The model's base
 * constructor creates the validator declared here.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class GetCompanyNameAndActivationStateByCodeQueryResultSetModel : GetCompanyNameAndActivationStateByCodeQueryResultSetModelGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode : GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeGenerated
    { 
        public GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model to the base so the node carries it as its value.
        /// </summary>
        public GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode(GetCompanyNameAndActivationStateByCodeQueryResultSetModel value) : base(value)
        {
           
        }
    }

    [Serializable]
    public class GetCompanyNameAndActivationStateByCodeQueryResultSetModelCollection :GetCompanyNameAndActivationStateByCodeQueryResultSetModelCollectionGenerated
    { 
    }

    [Serializable]
    public class GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
                
    /// <summary>
    /// Instantiated by the model's base constructor; it inherits an OnValidate that accepts any
    /// node.
    /// </summary>
    [Serializable]
    public class GetCompanyNameAndActivationStateByCodeQueryResultSetModelValidator : GetCompanyNameAndActivationStateByCodeQueryResultSetModelValidatorGenerated
    {
    }
}
