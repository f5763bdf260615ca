/*
 * Concrete value node that wraps a type-of-contract query parameters model; it adds only
 * constructors over its generated base.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models 
{

    [Serializable()]
    public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode:
    AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode()
            : base()
        { 
        }
        /// <summary>
        /// Takes the model to wrap and passes it unchanged to the generated base; the parameterless
        /// overload above chains to the base's parameterless constructor.
        /// </summary>
        public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel value) :
            base(value)
        { 
        }
    }
}
