/*
 * A concrete model with no members. Its two string nodes and its validator are set up by the
 * generated base constructor.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
        [System.SerializableAttribute()]
        public class GetPublicMessagesInContractNoticeQueryParametersModel : Generated.GetPublicMessagesInContractNoticeQueryParametersModelGenerated
        {
        }
}
