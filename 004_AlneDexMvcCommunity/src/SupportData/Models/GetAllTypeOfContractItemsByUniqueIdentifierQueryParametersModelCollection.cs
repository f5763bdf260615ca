/*
 * Concrete collection type for type-of-contract query parameters models. It declares no members,
 * and its constructor only calls the generated base, so all collection behavior is inherited from
 * that class.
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
    public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollection:AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollection()
            : base()
        {
        }
    }
}
