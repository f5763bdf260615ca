/*
 * Concrete query parameters model for type-of-contract items. It adds nothing of its own and
 * chains to the generated base's parameterless constructor, so its nodes, dirtiness and validator
 * all come from that generated class.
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
    public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel:AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel()
            : base()
        {
        }
    }
}
