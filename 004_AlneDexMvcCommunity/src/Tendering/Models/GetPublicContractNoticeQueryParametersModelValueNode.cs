/*
 * A concrete value node that wraps the contract-notice query model. Both constructors only forward
 * to the generated base, one empty and one taking an existing model.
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
        public class GetPublicContractNoticeQueryParametersModelValueNode : Generated.GetPublicContractNoticeQueryParametersModelValueNodeGenerated
        {
            public GetPublicContractNoticeQueryParametersModelValueNode()
            {
            }


            /// <summary>
            /// Forwards the given model unchanged to the base constructor.
            /// </summary>
            public GetPublicContractNoticeQueryParametersModelValueNode(GetPublicContractNoticeQueryParametersModel value) : 
                    base(value)
            {
            }
        }
}
