/*
 * Concrete, serializable collection type for unique-identifier result-set models. Everything is
 * inherited from the generated base, which derives from NodeBase typed on the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeByUniqueIdentifierQueryResultSetModelCollection : Generated.ContractNoticeByUniqueIdentifierQueryResultSetModelCollectionGenerated
    { }
}
