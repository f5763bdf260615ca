/*
 * Concrete collection of unique-identifier result-set value nodes. The generated base binds the
 * value node type to the model type through MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : Generated.ContractNoticeByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    { }
}
