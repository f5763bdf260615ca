/*
 * Concrete serializable types for the contract search parameters model, each deriving from its
 * generated counterpart and adding no members: the model itself, a value node that wraps one
 * model, a collection, a collection of such value nodes, and the validator that the generated
 * model constructor installs as its Validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractSearchQueryQueryParametersModel : ContractSearchQueryQueryParametersModelGenerated
    {

    }

    [Serializable]
    public class ContractSearchQueryQueryParametersModelValueNode : ContractSearchQueryQueryParametersModelValueNodeGenerated
    {
        public ContractSearchQueryQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Hands the model to the generated base constructor, which passes it straight on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public ContractSearchQueryQueryParametersModelValueNode(ContractSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ContractSearchQueryQueryParametersModelCollection : ContractSearchQueryQueryParametersModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class ContractSearchQueryQueryParametersModelValueNodeCollectionValueNode: ContractSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        
    }

    [Serializable]
    public class ContractSearchQueryQueryParametersModelValidator : ContractSearchQueryQueryParametersModelValidatorGenerated
    {
        
    }

}
