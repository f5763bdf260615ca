/*
 * Supplies the concrete classes for the indexed-search result-set model: the model, a single-model
 * node, a collection and a validator. They add nothing to the abstract bases in the Generated
 * namespace except public constructors. The base model constructor creates the validator declared
 * here, so extra checks or members belong in these classes.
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
    public class BusinessIndicatorsIndexedSearchQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.BusinessIndicatorsIndexedSearchQueryResultSetModelGenerated
    {
        public BusinessIndicatorsIndexedSearchQueryResultSetModel()
            : base()
        {   
        }
    }

    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryResultSetModelValueNode :
    Generated.BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        public BusinessIndicatorsIndexedSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        public BusinessIndicatorsIndexedSearchQueryResultSetModelValueNode(BusinessIndicatorsIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Opens its protected base constructor to callers through a public one.
    /// </summary>
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryResultSetModelCollection :
    Generated.BusinessIndicatorsIndexedSearchQueryResultSetModelCollectionGenerated
    {
        public BusinessIndicatorsIndexedSearchQueryResultSetModelCollection() : base()
        {
        }
        
    }
    
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeCollectionValueNode :
    Generated.BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
	
	    public BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
        {
		}
	}
    
    /// <summary>
    /// Declares no checks of its own; the inherited OnValidate returns true for every result model.
    /// </summary>
    [Serializable()]
    public class BusinessIndicatorsIndexedSearchQueryResultSetModelValidator :
    AlneDex.Mvc.Community.Tendering.Models.Generated.BusinessIndicatorsIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
