/*
 * A concrete value node wrapping the messages query model. It only forwards its two constructors
 * to the generated base.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublicMessagesInContractNoticeQueryParametersModelValueNode : Generated.GetPublicMessagesInContractNoticeQueryParametersModelValueNodeGenerated
        {
            public GetPublicMessagesInContractNoticeQueryParametersModelValueNode()
            {
            }


            /// <summary>
            /// Passes the supplied model straight to the base constructor; the parameterless form
            /// passes nothing.
            /// </summary>
            public GetPublicMessagesInContractNoticeQueryParametersModelValueNode(GetPublicMessagesInContractNoticeQueryParametersModel value) : 
                    base(value)
            {
            }
        }
}
