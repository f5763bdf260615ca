/*
 * Concrete, serializable collection type for query-parameters models. Everything is inherited from
 * the generated base, which derives from NodeBase typed on the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeByUniqueIdentifierQueryParametersModelCollection : Generated.ContractNoticeByUniqueIdentifierQueryParametersModelCollectionGenerated
    { }
}
