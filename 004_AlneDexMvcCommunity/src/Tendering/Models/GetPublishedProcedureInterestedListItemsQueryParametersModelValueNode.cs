/*
 * A concrete value node wrapping the interested-list query parameters model. It adds no state and
 * only forwards its constructors to the generated base.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Resources;
using Fenlalio.Receiver.Services.Contracts.Query;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublishedProcedureInterestedListItemsQueryParametersModelValueNode
            : Generated.GetPublishedProcedureInterestedListItemsQueryParametersModelValueNodeGenerated
        {
            public GetPublishedProcedureInterestedListItemsQueryParametersModelValueNode()
            {
            }


            /// <summary>
            /// Hands the supplied model, unchanged, to the base constructor; the parameterless form
            /// calls the base default.
            /// </summary>
            public GetPublishedProcedureInterestedListItemsQueryParametersModelValueNode(GetPublishedProcedureInterestedListItemsQueryParametersModel value) : 
                    base(value)
            {
            }
        }
}
