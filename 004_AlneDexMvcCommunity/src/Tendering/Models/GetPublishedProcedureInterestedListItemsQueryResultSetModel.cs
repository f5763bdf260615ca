/*
 * A concrete result-set model with no members. Its four nodes and its validator are set up by the
 * generated base constructor.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublishedProcedureInterestedListItemsQueryResultSetModel : Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated
        {
        }
}
