/*
 * Supplies the concrete, instantiable classes for the indexed-search parameters model: the model
 * itself, a node wrapping one model, a collection and a validator. All behaviour lives in the
 * abstract bases in the Generated namespace. The base model constructor creates the validator
 * class declared here, so custom rules or members belong in these classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Common.Json;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class BusinessIndicatorsIndexedSearchQueryParametersModel : AlneDex.Mvc.Community.Tendering.Models.Generated.BusinessIndicatorsIndexedSearchQueryParametersModelGenerated
    {
        public BusinessIndicatorsIndexedSearchQueryParametersModel()
            : base()
        {   
        }
    }

    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryParametersModelValueNode :
    Generated.BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeGenerated
    {
        public BusinessIndicatorsIndexedSearchQueryParametersModelValueNode()
            : base()
        {
        }

        public BusinessIndicatorsIndexedSearchQueryParametersModelValueNode(BusinessIndicatorsIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Has a public constructor over its protected base constructor, so code outside the hierarchy
    /// can create it.
    /// </summary>
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryParametersModelCollection :
    Generated.BusinessIndicatorsIndexedSearchQueryParametersModelCollectionGenerated
    {
        public BusinessIndicatorsIndexedSearchQueryParametersModelCollection() : base()
        {
        }
        
    }
    
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeCollectionValueNode :
    Generated.BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
	
	    public BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeCollectionValueNode() : base()
        {
		}
	}
    
    /// <summary>
    /// Adds no rules of its own; validation falls to the base OnValidate, which accepts every
    /// model.
    /// </summary>
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryParametersModelValidator :
    AlneDex.Mvc.Community.Tendering.Models.Generated.BusinessIndicatorsIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
