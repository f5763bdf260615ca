/*
 * Declares the collection value node for the type-of-contract query parameters model in two parts:
 * an abstract generated base and a concrete subclass. The base binds
 * MVCModelValueNodeCollectionBase to that model's value node and model types. Neither class adds
 * members of its own, so all of their behavior comes from that base class.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel> 
    {
        /// <summary>
        /// Protected, so only subclasses such as the concrete class below can construct it.
        /// </summary>
        protected GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated() 
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable()]
    public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode:AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor; this public constructor is how callers obtain
        /// an instance.
        /// </summary>
        public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
