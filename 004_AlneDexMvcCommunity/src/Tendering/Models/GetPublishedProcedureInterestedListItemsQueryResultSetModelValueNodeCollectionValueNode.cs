/*
 * A concrete collection of wrapped result-set models. It adds nothing to the generated base, which
 * fixes its item and model types.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode
            : Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNodeGenerated
        {
        }
}
