/*
 * A concrete value node wrapping the result-set model. Its two constructors only forward to the
 * generated base.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode
            : Generated.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeGenerated
        {
            public GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode()
            {
            }


            /// <summary>
            /// Passes the given model straight to the base constructor; nothing is copied or
            /// checked here.
            /// </summary>
            public GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode(GetPublishedProcedureInterestedListItemsQueryResultSetModel value) : 
                    base(value)
            {
            }
        }
}
